/*
 * A progress dialog with no control box; the constructor sets the bar's maximum to count, and the
 * internal fields let other assembly code update it.
 */
using System.Drawing;
using System.Windows.Forms;


namespace Firebolt
{
    public class Wait : Form
    {
        public Wait(int count)
        {
            InitializeComponent();
            Progress.Maximum = count;
        }


        private void InitializeComponent()
        {
            ActionLabel = new Label();
            Progress = new ProgressBar();
            SuspendLayout();
            // 
            // ActionLabel
            // 
            ActionLabel.AutoEllipsis = true;
            ActionLabel.Location = new Point(12, 9);
            ActionLabel.Name = "ActionLabel";
            ActionLabel.Size = new Size(360, 15);
            ActionLabel.TabIndex = 0;
            // 
            // Progress
            // 
            Progress.Location = new Point(12, 30);
            Progress.Name = "Progress";
            Progress.Size = new Size(360, 23);
            Progress.TabIndex = 1;
            // 
            // Wait
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Segoe UI", 9F);
            ClientSize = new Size(384, 65);
            ControlBox = false;
            Controls.Add(Progress);
            Controls.Add(ActionLabel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "Wait";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Please Wait";
            ResumeLayout(false);
        }

        internal ProgressBar Progress;
        internal Label ActionLabel;
    }
}
