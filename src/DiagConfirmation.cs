namespace GARTEZO
{
    // Asked before Diagnostics: Yes reads the collar's settings over the serial cable.
    public class DiagConfirmation : YesNoForm
    {
        public DiagConfirmation()
            : base("Please Confirm.....",
                "Make sure the serial cable is connected to the collar that you wish to read. The diagnostics read the collar's program and settings.",
                "Yes, Read Collar", "No, Don\'t Read")
        {
        }
    }
}
