/*
 * Supplies the fixed satellite-interval help text to the shared help window.
 */
namespace GARTEZO
{
    /// <summary>
    /// Help window for FormRemoteSatTxInt; it only shows a text.
    /// </summary>
    public class HelpStep1seventh : HelpText
    {
        /// <summary>
        /// The string is one paragraph with no line breaks, and the base window's RichTextBox wraps
        /// it to its 376-pixel width.
        /// </summary>
        public HelpStep1seventh()
            : base("This screen sets the satellite transmission interval: how often the collar sends its GPS fixes to the satellite. Each choice lists the GMT times of the transmissions; from 24 hours up, the collar transmits at 00 GMT every 1 to 7 days. The change takes effect after the next scheduled satellite transmission. Sending data to the satellite is done with a lot of current, so shorter intervals shorten the collar life. Click Done to keep your choice, or Cancel to leave the interval as it is.")
        {
        }
    }
}
