/*
 * Shows a help picture that fills the control, with a small close button in the top-right corner.
 * ShowHelp loads an image file into the picture box and reports load failures through HelpError
 * rather than throwing. Clicking the button raises CloseClicked. CloseVisible and CloseText pass
 * straight through to that button.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace EScript.WindowsFormsControls
{
    public class InteractiveHelpControl : UserControl
    {
        public delegate void CloseClickedDelegate(object sender, EventArgs e);
        public event CloseClickedDelegate CloseClicked;
        public delegate void HelpErrorDelegate(object sender, string message);
        public event HelpErrorDelegate HelpError;

        private System.ComponentModel.IContainer components;
        private Button bntClose;
        private PictureBox picImage;

        public InteractiveHelpControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a close button anchored to the top-right corner over a picture box that fills
        /// the control. The button is added first so it stays in front of the docked picture.
        /// </summary>
        private void InitializeComponent()
        {
            this.bntClose = new Button();
            this.picImage = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            this.SuspendLayout();
            // 
            // bntClose
            // 
            this.bntClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bntClose.AutoSize = true;
            this.bntClose.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.bntClose.BackColor = Color.FromArgb(215, 215, 215);
            this.bntClose.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.bntClose.ForeColor = Color.Black;
            this.bntClose.Location = new Point(624, 3);
            this.bntClose.Name = "bntClose";
            this.bntClose.Size = new Size(26, 24);
            this.bntClose.TabIndex = 12;
            this.bntClose.TabStop = false;
            this.bntClose.Text = "...";
            this.bntClose.UseVisualStyleBackColor = false;
            this.bntClose.Click += new EventHandler(this.bntClose_Click);
            // 
            // picImage
            // 
            this.picImage.BackColor = Color.White;
            this.picImage.BackgroundImageLayout = ImageLayout.Center;
            this.picImage.Dock = DockStyle.Fill;
            this.picImage.Location = new Point(0, 0);
            this.picImage.Name = "picImage";
            this.picImage.Size = new Size(655, 105);
            this.picImage.TabIndex = 13;
            this.picImage.TabStop = false;
            // 
            // InteractiveHelpControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.bntClose);
            this.Controls.Add(this.picImage);
            this.Name = "InteractiveHelpControl";
            this.Size = new Size(655, 105);
            this.Load += new EventHandler(this.InteractiveHelpControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Both properties store nothing themselves and read or write the close button directly.
        /// Browsable lists them in the designer.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool CloseVisible { get { return bntClose.Visible; } set { bntClose.Visible = value; } }

        [System.ComponentModel.Browsable(true)]
        public string CloseText { get { return bntClose.Text; } set { bntClose.Text = value; } }

        private void InteractiveHelpControl_Load(object sender, EventArgs e)
        {
            // Normal draws the picture unscaled from the top-left, so anything beyond the panel is
            // cut off.
            picImage.SizeMode = PictureBoxSizeMode.Normal;
        }

        private void bntClose_Click(object sender, EventArgs e)
        {
            // The control itself, not the button, is passed as sender.
            if (CloseClicked != null)
                CloseClicked(this, new EventArgs());
        }

        /// <summary>
        /// A null, empty or missing path throws inside the try, so it ends as a HelpError report.
        /// </summary>
        public void ShowHelp(string helpFile)
        {
            try
            {
                // On failure the previous picture stays shown; a loaded Bitmap keeps its file open
                // while displayed. Opened as a stream so that paths with "\\" reach the file under Mono's
                // MONO_IOMAP too.
                picImage.Image = new Bitmap(System.IO.File.OpenRead(helpFile));
            }
            catch (Exception ex)
            {
                // Load errors are reported, not thrown; with no HelpError handler they are
                // silently dropped.
                if (HelpError != null)
                    HelpError(this, ex.Message);
            }
        }
    }
}
