namespace GARTEZO
{
    public partial class FormGpsStep3 : System.Windows.Forms.Form
    {
        private void Lab13_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab13.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab13.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab13.Text != "")
            {
                if (Lab13.BackColor == System.Drawing.Color.Red)
                {
                    Lab13.BackColor = System.Drawing.Color.Black;
                    Lab13.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab13.BackColor = System.Drawing.Color.Red;
                    Lab13.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab13.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab14_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab14.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab14.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab14.Text != "")
            {
                if (Lab14.BackColor == System.Drawing.Color.Red)
                {
                    Lab14.BackColor = System.Drawing.Color.Black;
                    Lab14.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab14.BackColor = System.Drawing.Color.Red;
                    Lab14.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab14.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab15_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab15.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab15.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab15.Text != "")
            {
                if (Lab15.BackColor == System.Drawing.Color.Red)
                {
                    Lab15.BackColor = System.Drawing.Color.Black;
                    Lab15.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab15.BackColor = System.Drawing.Color.Red;
                    Lab15.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab15.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab16_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab16.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab16.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab16.Text != "")
            {
                if (Lab16.BackColor == System.Drawing.Color.Red)
                {
                    Lab16.BackColor = System.Drawing.Color.Black;
                    Lab16.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab16.BackColor = System.Drawing.Color.Red;
                    Lab16.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab16.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab17_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab17.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab17.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab17.Text != "")
            {
                if (Lab17.BackColor == System.Drawing.Color.Red)
                {
                    Lab17.BackColor = System.Drawing.Color.Black;
                    Lab17.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab17.BackColor = System.Drawing.Color.Red;
                    Lab17.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab17.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab18_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab18.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab18.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab18.Text != "")
            {
                if (Lab18.BackColor == System.Drawing.Color.Red)
                {
                    Lab18.BackColor = System.Drawing.Color.Black;
                    Lab18.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab18.BackColor = System.Drawing.Color.Red;
                    Lab18.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab18.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab19_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab19.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab19.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab19.Text != "")
            {
                if (Lab19.BackColor == System.Drawing.Color.Red)
                {
                    Lab19.BackColor = System.Drawing.Color.Black;
                    Lab19.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab19.BackColor = System.Drawing.Color.Red;
                    Lab19.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab19.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab20_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab20.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab20.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab20.Text != "")
            {
                if (Lab20.BackColor == System.Drawing.Color.Red)
                {
                    Lab20.BackColor = System.Drawing.Color.Black;
                    Lab20.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab20.BackColor = System.Drawing.Color.Red;
                    Lab20.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab20.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab21_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab21.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab21.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab21.Text != "")
            {
                if (Lab21.BackColor == System.Drawing.Color.Red)
                {
                    Lab21.BackColor = System.Drawing.Color.Black;
                    Lab21.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab21.BackColor = System.Drawing.Color.Red;
                    Lab21.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab21.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab22_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab22.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab22.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab22.Text != "")
            {
                if (Lab22.BackColor == System.Drawing.Color.Red)
                {
                    Lab22.BackColor = System.Drawing.Color.Black;
                    Lab22.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab22.BackColor = System.Drawing.Color.Red;
                    Lab22.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab22.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab23_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab23.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab23.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab23.Text != "")
            {
                if (Lab23.BackColor == System.Drawing.Color.Red)
                {
                    Lab23.BackColor = System.Drawing.Color.Black;
                    Lab23.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab23.BackColor = System.Drawing.Color.Red;
                    Lab23.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab23.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab24_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab24.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab24.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab24.Text != "")
            {
                if (Lab24.BackColor == System.Drawing.Color.Red)
                {
                    Lab24.BackColor = System.Drawing.Color.Black;
                    Lab24.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab24.BackColor = System.Drawing.Color.Red;
                    Lab24.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab24.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab25_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab25.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab25.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab25.Text != "")
            {
                if (Lab25.BackColor == System.Drawing.Color.Red)
                {
                    Lab25.BackColor = System.Drawing.Color.Black;
                    Lab25.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab25.BackColor = System.Drawing.Color.Red;
                    Lab25.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab25.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab26_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab26.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab26.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab26.Text != "")
            {
                if (Lab26.BackColor == System.Drawing.Color.Red)
                {
                    Lab26.BackColor = System.Drawing.Color.Black;
                    Lab26.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab26.BackColor = System.Drawing.Color.Red;
                    Lab26.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab26.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab27_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab27.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab27.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab27.Text != "")
            {
                if (Lab27.BackColor == System.Drawing.Color.Red)
                {
                    Lab27.BackColor = System.Drawing.Color.Black;
                    Lab27.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab27.BackColor = System.Drawing.Color.Red;
                    Lab27.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab27.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab28_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab28.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab28.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab28.Text != "")
            {
                if (Lab28.BackColor == System.Drawing.Color.Red)
                {
                    Lab28.BackColor = System.Drawing.Color.Black;
                    Lab28.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab28.BackColor = System.Drawing.Color.Red;
                    Lab28.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab28.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab29_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab29.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab29.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab29.Text != "")
            {
                if (Lab29.BackColor == System.Drawing.Color.Red)
                {
                    Lab29.BackColor = System.Drawing.Color.Black;
                    Lab29.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab29.BackColor = System.Drawing.Color.Red;
                    Lab29.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab29.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab30_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab30.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab30.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab30.Text != "")
            {
                if (Lab30.BackColor == System.Drawing.Color.Red)
                {
                    Lab30.BackColor = System.Drawing.Color.Black;
                    Lab30.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab30.BackColor = System.Drawing.Color.Red;
                    Lab30.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab30.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab31_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab31.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab31.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab31.Text != "")
            {
                if (Lab31.BackColor == System.Drawing.Color.Red)
                {
                    Lab31.BackColor = System.Drawing.Color.Black;
                    Lab31.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab31.BackColor = System.Drawing.Color.Red;
                    Lab31.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab31.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab32_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab32.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab32.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab32.Text != "")
            {
                if (Lab32.BackColor == System.Drawing.Color.Red)
                {
                    Lab32.BackColor = System.Drawing.Color.Black;
                    Lab32.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab32.BackColor = System.Drawing.Color.Red;
                    Lab32.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab32.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab33_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab33.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab33.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab33.Text != "")
            {
                if (Lab33.BackColor == System.Drawing.Color.Red)
                {
                    Lab33.BackColor = System.Drawing.Color.Black;
                    Lab33.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab33.BackColor = System.Drawing.Color.Red;
                    Lab33.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab33.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab34_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab34.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab34.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab34.Text != "")
            {
                if (Lab34.BackColor == System.Drawing.Color.Red)
                {
                    Lab34.BackColor = System.Drawing.Color.Black;
                    Lab34.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab34.BackColor = System.Drawing.Color.Red;
                    Lab34.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab34.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab35_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab35.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab35.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab35.Text != "")
            {
                if (Lab35.BackColor == System.Drawing.Color.Red)
                {
                    Lab35.BackColor = System.Drawing.Color.Black;
                    Lab35.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab35.BackColor = System.Drawing.Color.Red;
                    Lab35.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab35.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab36_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab36.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab36.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab36.Text != "")
            {
                if (Lab36.BackColor == System.Drawing.Color.Red)
                {
                    Lab36.BackColor = System.Drawing.Color.Black;
                    Lab36.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab36.BackColor = System.Drawing.Color.Red;
                    Lab36.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab36.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab37_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab37.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab37.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab37.Text != "")
            {
                if (Lab37.BackColor == System.Drawing.Color.Red)
                {
                    Lab37.BackColor = System.Drawing.Color.Black;
                    Lab37.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab37.BackColor = System.Drawing.Color.Red;
                    Lab37.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab37.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab38_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab38.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab38.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab38.Text != "")
            {
                if (Lab38.BackColor == System.Drawing.Color.Red)
                {
                    Lab38.BackColor = System.Drawing.Color.Black;
                    Lab38.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab38.BackColor = System.Drawing.Color.Red;
                    Lab38.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab38.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab39_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab39.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab39.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab39.Text != "")
            {
                if (Lab39.BackColor == System.Drawing.Color.Red)
                {
                    Lab39.BackColor = System.Drawing.Color.Black;
                    Lab39.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab39.BackColor = System.Drawing.Color.Red;
                    Lab39.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab39.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab40_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab40.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab40.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab40.Text != "")
            {
                if (Lab40.BackColor == System.Drawing.Color.Red)
                {
                    Lab40.BackColor = System.Drawing.Color.Black;
                    Lab40.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab40.BackColor = System.Drawing.Color.Red;
                    Lab40.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab40.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        private void Lab41_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && IsDrag && Lab41.Text != "")
            {
                IsDrag = false;
                Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab41.Text != "" || e.Button == System.Windows.Forms.MouseButtons.Left && Lab41.Text != "")
            {
                if (Lab41.BackColor == System.Drawing.Color.Red)
                {
                    Lab41.BackColor = System.Drawing.Color.Black;
                    Lab41.ForeColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    Lab41.BackColor = System.Drawing.Color.Red;
                    Lab41.ForeColor = System.Drawing.Color.Black;
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right && !IsDrag && Lab41.Text != "")
            {
                IsDrag = true;
                Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }
    }
}
