using App.Archiving;
using App.Text;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Entities
{
    /// <summary>
    /// Notice that starts just above the top edge of the screen and slides down in 8-pixel steps.
    /// SlideOut runs the same timer in reverse and closes the form once it is fully hidden.
    /// </summary>
    public class SlideInNotification : BaseForm
    {
        private System.Windows.Forms.Timer animTimer; // Timer für die Animation
        private int _targetY; // Zielhöhe der Animation
        private bool _isClosing = false;

        public SlideInNotification(string pHeader, string pMessage, bool pDecisionDialog = false)
        {
            pKopf.HeaderText = pHeader;
            RegistryPfad = StringTable.GetText5();

            // Label für die Nachricht
            Label lblMessage = new Label
            {
                Text = pMessage,
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                ForeColor = Color.Black,
                Font = new Font(StringTable.GetText6(), 10)
            };
            this.Controls.Add(lblMessage);
            // Docking lays out controls from back to front. Moving the Fill label to the front
            // means it only takes the space left over by the other docked controls, instead of
            // covering them.
            lblMessage.BringToFront();

            // Buttons konfigurieren
            bOK.Visible = pDecisionDialog;
            bESC.Text = pDecisionDialog ? StringTable.GetText162() : StringTable.GetString6191();

            // Größe und Position anpassen
            this.Width = 400;
            this.Height = 150;
            this.StartPosition = FormStartPosition.Manual;
            int screenWidth = Screen.PrimaryScreen.WorkingArea.Width;
            // Centred on the primary screen's working area only. With a width of 1920 this gives
            // (1920 - 400) / 2 = 760.
            this.Left = (screenWidth - this.Width) / 2;
            this.Top = -this.Height; // Startposition außerhalb des Bildschirms
            // Steps of 8 from -150 do not land on 20. After 21 ticks Top is 18, and one more tick
            // brings it to 26, where the slide stops.
            _targetY = 20; // Zielhöhe für die Animation

            // Timer für die Animation
            animTimer = new System.Windows.Forms.Timer();
            animTimer.Interval = 10; // Intervall in Millisekunden
            animTimer.Tick += new EventHandler(AnimTimer_Tick);
        }

        // Methode zum Anzeigen des Dialogs mit Animation
        public void StartSlideIn()
        {
            base.Show();
            animTimer.Start(); // Animation starten
        }

        // Timer-Tick-Event, um die Dialoghöhe schrittweise zu erhöhen
        private void AnimTimer_Tick(object s, EventArgs e)
        {
            // _isClosing is never reset, so after SlideOut the timer only ever moves the form
            // upward.
            if (!_isClosing)
            {
                if (this.Top < _targetY)
                {
                    this.Top += 8; // Erhöhung der Y-Position für die Animation
                }
                else
                {
                    animTimer.Stop(); // Stoppe die Animation, wenn die Zielhöhe erreicht ist
                }
            }
            else
            {
                if (this.Top > -this.Height)
                {
                    this.Top -= 8;
                }
                else
                {
                    animTimer.Stop();
                    this.Close(); // Fenster endgültig schließen                    
                }
            }
        }

        /// <summary>
        /// This may be called while the slide-in is still running. The timer simply changes
        /// direction from the current Top.
        /// </summary>
        public void SlideOut()
        {
            _isClosing = true;
            animTimer.Start();
        }
    }
}
