/*
 * Adjusts which collar controls the main menu shows whenever a different product model is
 * selected, starting from a default layout and then changing it for specific model names.
 */
using System;
using System.Windows.Forms;

namespace GARTEZO {
    public partial class MainMenu : Form {
        private void ProductModel_SelectedValueChanged(object sender, EventArgs e) {
            // Every control is reset first so a previous model's layout never lingers; switching
            // from Fawn or Vit back to a collar model restores the hidden buttons.
            collarProgramsLabel.Visible = true;
            gpsCollarID.Visible = true;
            testPort.Visible = true;
            ProgramGpsCollar.Visible = true;
            DownloadData.Visible = true;
            EraseData.Visible = true;
            convertData.Visible = true;
            Diagnostics.Visible = true;
            Fawn.Visible = false;
            releaselock.Visible = false;

            if (ProductModel.Text == "Iridium G5M-2D" || ProductModel.Text == "Iridium G5M-D" ||
                ProductModel.Text == "Iridium G5M-2A") {
                releaselock.Visible = true;
            }

            if (ProductModel.Text == "Fawn or Vit") {
                ProgramGpsCollar.Visible = false;
                DownloadData.Visible = false;
                EraseData.Visible = false;
                convertData.Visible = false;
                Diagnostics.Visible = false;
                Fawn.Visible = true;
            }
        }
    }
}
