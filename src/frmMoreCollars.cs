namespace GARTEZO
{
    // Asked after "Upload Successful": Yes programs another collar with the same program.
    public class frmMoreCollars : YesNoForm
    {
        public frmMoreCollars()
            : base("Program More Collars?",
                "Do you want to program another GPS collar with this same program? Connect the serial cable to the next collar before continuing.",
                "Yes, Next Collar", "No, Main Menu")
        {
        }
    }
}
