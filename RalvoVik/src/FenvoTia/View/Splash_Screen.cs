/*
 * Shows a borderless splash window that fades in, fades out and then closes itself. The
 * constructor starts the form at half opacity and starts the timer. Each tick moves the opacity by
 * 0.02 through two phases tracked by fadeIn and fadeOut. When both flags are false, the timer
 * stops and the form closes, which ends the message loop the form runs in.
 */
using Logger;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoTia.View
{
    public class Splash_Screen : Form
    {
        public static ExceptionLogger m_objLogFile;

        public Splash_Screen()
        {
            this.CLASS_NAME = "Splash Class";
            this.m_objTimer = new Timer();
            this.fadeIn = true;
            this.fadeOut = false;
            this.components = null;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Opacity = 0.5;
            this.InitializeComponent();
            this.label1.Text = "© Copyright " + DateTime.Now.Year + " PrinoVex Software Pvt. Ltd.";
            this.SetAndStartTimer();
        }

        private void SetAndStartTimer()
        {
            try
            {
                // With 60 ms ticks and 0.02 steps, fading from 0.5 to 1.0 takes 25 ticks (about
                // 1.5 s), and fading from 1.0 to 0 takes about 50 ticks (about 3 s).
                this.m_objTimer.Interval = 60;
                this.m_objTimer.Tick += new EventHandler(this.m_objTimer_Tick);
                this.m_objTimer.Start();
            }
            catch (Exception e)
            {
                Splash_Screen.m_objLogFile.LogError(this.CLASS_NAME, "SetAndStartTimer", e);
            }
        }

        private void m_objTimer_Tick(object sender, EventArgs e)
        {
            string methodName = "m_objTimer_Tick";
            try
            {
                if (this.fadeIn)
                {
                    if (this.Opacity < 1.0)
                    {
                        this.Opacity += 0.02;
                    }
                    else
                    {
                        this.fadeIn = false;
                        this.fadeOut = true;
                    }
                }
                else if (this.fadeOut)
                {
                    // The Opacity setter keeps values within 0 to 1, so repeated subtraction
                    // reaches zero and the else branch ends the fade.
                    if (this.Opacity > 0.0)
                    {
                        this.Opacity -= 0.02;
                    }
                    else
                    {
                        this.fadeOut = false;
                    }
                }
                // This is reached only after the fade-out finishes; the timer is stopped before
                // Close so no further ticks run on the closed form.
                if (!this.fadeIn && !this.fadeOut)
                {
                    this.m_objTimer.Stop();
                    this.Close();
                }
            }
            catch (Exception e2)
            {
                Splash_Screen.m_objLogFile.LogError(this.CLASS_NAME, methodName, e2);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Splash_Screen));
            this.label1 = new Label();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(64, 158);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0, 13);
            this.label1.TabIndex = 4;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = FenvoTia.Properties.Resources.Add_PST_Splash;
            this.ClientSize = new Size(347, 180);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.Name = "Splash_Screen";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Splash_Screen";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        static Splash_Screen()
        {
            // Creates one logger, shared by every instance, before the first splash screen is
            // built.
            Splash_Screen.m_objLogFile = new ExceptionLogger("");
        }

        internal string CLASS_NAME;

        private Timer m_objTimer;

        private bool fadeIn;

        private bool fadeOut;

        private IContainer components;

        private Label label1;
    }
}
