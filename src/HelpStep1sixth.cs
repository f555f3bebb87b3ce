/*
 * Supplies the fixed polygon-schedule and email-alert help text to the shared help window.
 */
namespace GARTEZO
{
    /// <summary>
    /// Help window for FormPolySched; it only shows a text.
    /// </summary>
    public class HelpStep1sixth : HelpText
    {
        /// <summary>
        /// The base constructor builds its controls before assigning this string, and the
        /// 130-pixel-high box scrolls when the text is longer than it can show.
        /// </summary>
        public HelpStep1sixth()
            : base("This screen sets the GPS schedule while the collar is inside a polygon, and the email alerts. GPS Fix Interval: choose how often the collar takes a GPS fix while it is inside a polygon, or No fix schedule change to keep the programmed fix schedule. Email Alerts: choose an alert when the collar enters a polygon, when it leaves one, both entering/leaving, or No Alerts. Alerts have a high cost to your collar life: sending any data to the satellite is done with a lot of current. Click Done to save your choices in the collar program.")
        {
        }
    }
}
