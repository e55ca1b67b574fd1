/*
 * A fixed-size, non-resizable Help window of seven auto-sized labels stacked 21 pixels apart, each
 * filled from the matching field of Main.Data.Information.
 */
using System.Drawing;
using System.Windows.Forms;


namespace Firebolt
{
    public class Help : Form
    {
        public Help()
        {
            InitializeComponent();
            // InitializeComponent must run first, because it creates the labels that these
            // assignments write to.
            NameLabel.Text = Main.Data.Information.Name;
            VersionLabel.Text = Main.Data.Information.Version;
            DescriptionLabel.Text = Main.Data.Information.Description;
            CopyrightLabel.Text = Main.Data.Information.Copyright;
            AuthorNameLabel.Text = Main.Data.Information.AuthorName;
            AuthorEmailLabel.Text = Main.Data.Information.AuthorEmail;
            URLLabel.Text = Main.Data.Information.URL;
        }


        private void InitializeComponent()
        {
            NameLabel = new Label();
            VersionLabel = new Label();
            DescriptionLabel = new Label();
            CopyrightLabel = new Label();
            AuthorNameLabel = new Label();
            AuthorEmailLabel = new Label();
            URLLabel = new Label();
            SuspendLayout();
            // 
            // NameLabel
            // 
            NameLabel.AutoSize = true;
            NameLabel.Location = new Point(12, 9);
            NameLabel.Name = "NameLabel";
            NameLabel.TabIndex = 0;
            // 
            // VersionLabel
            // 
            VersionLabel.AutoSize = true;
            VersionLabel.Location = new Point(12, 30);
            VersionLabel.Name = "VersionLabel";
            VersionLabel.TabIndex = 1;
            // 
            // DescriptionLabel
            // 
            DescriptionLabel.AutoSize = true;
            DescriptionLabel.Location = new Point(12, 51);
            DescriptionLabel.Name = "DescriptionLabel";
            DescriptionLabel.TabIndex = 2;
            // 
            // CopyrightLabel
            // 
            CopyrightLabel.AutoSize = true;
            CopyrightLabel.Location = new Point(12, 72);
            CopyrightLabel.Name = "CopyrightLabel";
            CopyrightLabel.TabIndex = 3;
            // 
            // AuthorNameLabel
            // 
            AuthorNameLabel.AutoSize = true;
            AuthorNameLabel.Location = new Point(12, 93);
            AuthorNameLabel.Name = "AuthorNameLabel";
            AuthorNameLabel.TabIndex = 4;
            // 
            // AuthorEmailLabel
            // 
            AuthorEmailLabel.AutoSize = true;
            AuthorEmailLabel.Location = new Point(12, 114);
            AuthorEmailLabel.Name = "AuthorEmailLabel";
            AuthorEmailLabel.TabIndex = 5;
            // 
            // URLLabel
            // 
            URLLabel.AutoSize = true;
            URLLabel.Location = new Point(12, 135);
            URLLabel.Name = "URLLabel";
            URLLabel.TabIndex = 6;
            // 
            // Help
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Segoe UI", 9F);
            ClientSize = new Size(400, 162);
            Controls.Add(URLLabel);
            Controls.Add(AuthorEmailLabel);
            Controls.Add(AuthorNameLabel);
            Controls.Add(CopyrightLabel);
            Controls.Add(DescriptionLabel);
            Controls.Add(VersionLabel);
            Controls.Add(NameLabel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Help";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Help";
            ResumeLayout(false);
            PerformLayout();
        }

        private Label NameLabel;
        private Label VersionLabel;
        private Label DescriptionLabel;
        private Label CopyrightLabel;
        private Label AuthorNameLabel;
        private Label AuthorEmailLabel;
        private Label URLLabel;
    }
}
