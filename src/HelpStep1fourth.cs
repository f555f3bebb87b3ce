/*
 * Supplies the fixed mortality-schedule help text to the shared help window.
 */
namespace GARTEZO
{
    /// <summary>
    /// Help window for FormRemoteMortality; it only shows a text.
    /// </summary>
    public class HelpStep1fourth : HelpText
    {
        /// <summary>
        /// HelpText's only constructor is protected, so each help screen subclasses it and passes
        /// its text here.
        /// </summary>
        public HelpStep1fourth()
            : base("This screen changes the collar's mortality schedule via satellite. Choose No Mortality to turn mortality off, or 4 to 12 Hour Mortality: the hours without movement after which the collar goes into mortality. These mortality schedule changes will take effect after the next scheduled satellite transmission; the originally programmed schedule that you loaded into your collar will be ignored. Click Done to keep your choice, or Cancel to leave the schedule as it is.")
        {
        }
    }
}
