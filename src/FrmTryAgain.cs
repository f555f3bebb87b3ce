namespace GARTEZO
{
    // Asked after a communication or programming error: Yes tries the same collar again.
    public class FrmTryAgain : YesNoForm
    {
        public FrmTryAgain()
            : base("Try Again?",
                "Do you want to try programming this GPS collar again? Check the serial cable and the collar before trying again.",
                "Yes, Try Again", "No, Main Menu")
        {
        }
    }
}
