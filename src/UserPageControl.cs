/*
 * A two-tab picture menu. Two tab images at the top choose which of two image sets fills twelve
 * clickable tiles, and a left-click on any tile is passed on through one static event. The
 * selected tab is kept in the static SelTab, so every instance reads and writes the same value.
 * BindPage repaints the tabs and all twelve tiles from that value, once on Load and again after
 * each left-click on a tab. Hover handlers swap each image for its highlighted variant and, on
 * leave, restore the plain variant for the current SelTab. When the content panel is resized, six
 * of the tiles move into one of three fixed layouts chosen by width.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using AxShockwaveFlashObjects;

namespace ZalneRia
{
	/// <summary>
	/// Every position is an absolute pixel value set in InitializeComponent, and only
	/// panelContent_SizeChanged moves tiles afterwards. The header follows resizes through Anchor
	/// settings: the two tab images stay fixed at the top left, panelTop stretches to the right,
	/// and pbRight stays pinned to the right edge where panelTop ends.
	/// </summary>
	public class UserPageControl : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Because the field is static, one instance's choice is seen by every other instance, and
        /// a newly created control shows whichever tab was picked last. BindPage and the tile hover
        /// handlers test only for 1 and use the second image set for any other value. The shown
        /// writers are the two tab click handlers, and they store only 1 or 2.
        /// </summary>
        public static int SelTab = 1;//1:语文 2:数学

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Header strip that starts at x=165, where pbshuxue ends, and runs 436 px to x=601, where
        /// pbRight begins. It is anchored left and right, so it widens with the control.
        /// </summary>
        private System.Windows.Forms.Panel panelTop;
        /// <summary>
        /// Tab image spanning x 20..87 that sets SelTab to 1 on a left-click. In the designer it
        /// already shows its highlighted image, which matches SelTab's starting value of 1.
        /// </summary>
        private System.Windows.Forms.PictureBox pbyuwen;
        /// <summary>
        /// Tab image spanning x 87..165 that sets SelTab to 2 on a left-click.
        /// </summary>
        private System.Windows.Forms.PictureBox pbshuxue;
        /// <summary>
        /// Holds all twelve tiles. It is anchored on all four sides at y=57, so its width always
        /// equals the control's width and its height stays 72 less than the control's (552 - 480).
        /// </summary>
        private System.Windows.Forms.Panel panelContent;
        /// <summary>
        /// A 10x29 image at x=601 in the 611-wide design, anchored top-right so it stays flush with
        /// the right edge and caps the end of panelTop.
        /// </summary>
        private System.Windows.Forms.PictureBox pbRight;
        /// <summary>
        /// The twelve tiles are shared by both tabs. BindPage only swaps each BackgroundImage, so
        /// one field shows either the first-set or the second-set picture for its slot, and the
        /// slot sizes are the same for both sets.
        /// </summary>
        private System.Windows.Forms.PictureBox pbChinese6b;
        private System.Windows.Forms.PictureBox pbChinese6a;
        private System.Windows.Forms.PictureBox pbChinese5b;
        private System.Windows.Forms.PictureBox pbChinese5a;
        private System.Windows.Forms.PictureBox pbChinese4b;
        private System.Windows.Forms.PictureBox pbChinese4a;
        private System.Windows.Forms.PictureBox pbChinese3b;
        private System.Windows.Forms.PictureBox pbChinese3a;
        private System.Windows.Forms.PictureBox pbChinese2b;
        private System.Windows.Forms.PictureBox pbChinese2a;
        private System.Windows.Forms.PictureBox pbChinese1b;
        private System.Windows.Forms.PictureBox pbChinese1a;

        /// <summary>
        /// width and height replace the 611x552 size given in InitializeComponent. The child
        /// controls are laid out at that size first and then stretch by their anchors.
        /// </summary>
        public UserPageControl(int width, int height)
        {
            InitializeComponent();
            // This must come after InitializeComponent. The anchors and the SizeChanged handler
            // wired there are what turn this new size into a tile layout. If the new size equals
            // 611x552, nothing fires and the narrow designer layout stays.
            this.Size = new System.Drawing.Size(width, height);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it is non-null. The base call runs in every case,
            // which lets UserControl release the child controls added in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelContent = new System.Windows.Forms.Panel();
            this.pbChinese6b = new System.Windows.Forms.PictureBox();
            this.pbChinese6a = new System.Windows.Forms.PictureBox();
            this.pbChinese5b = new System.Windows.Forms.PictureBox();
            this.pbChinese5a = new System.Windows.Forms.PictureBox();
            this.pbChinese4b = new System.Windows.Forms.PictureBox();
            this.pbChinese4a = new System.Windows.Forms.PictureBox();
            this.pbChinese3b = new System.Windows.Forms.PictureBox();
            this.pbChinese3a = new System.Windows.Forms.PictureBox();
            this.pbChinese2b = new System.Windows.Forms.PictureBox();
            this.pbChinese2a = new System.Windows.Forms.PictureBox();
            this.pbChinese1b = new System.Windows.Forms.PictureBox();
            this.pbChinese1a = new System.Windows.Forms.PictureBox();
            this.pbRight = new System.Windows.Forms.PictureBox();
            this.pbshuxue = new System.Windows.Forms.PictureBox();
            this.pbyuwen = new System.Windows.Forms.PictureBox();
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese6b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese6a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese5b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese5a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese4b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese4a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese3b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese3a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese2b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese2a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese1b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese1a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbshuxue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbyuwen)).BeginInit();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            this.panelContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelContent.Controls.Add(this.pbChinese6b);
            this.panelContent.Controls.Add(this.pbChinese6a);
            this.panelContent.Controls.Add(this.pbChinese5b);
            this.panelContent.Controls.Add(this.pbChinese5a);
            this.panelContent.Controls.Add(this.pbChinese4b);
            this.panelContent.Controls.Add(this.pbChinese4a);
            this.panelContent.Controls.Add(this.pbChinese3b);
            this.panelContent.Controls.Add(this.pbChinese3a);
            this.panelContent.Controls.Add(this.pbChinese2b);
            this.panelContent.Controls.Add(this.pbChinese2a);
            this.panelContent.Controls.Add(this.pbChinese1b);
            this.panelContent.Controls.Add(this.pbChinese1a);
            this.panelContent.Location = new System.Drawing.Point(0, 57);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(611, 480);
            this.panelContent.TabIndex = 2;
            this.panelContent.SizeChanged += new System.EventHandler(this.panelContent_SizeChanged);
            this.panelContent.MouseEnter += new System.EventHandler(this.panelContent_MouseEnter);
            // 
            // pbChinese6b
            // 
            this.pbChinese6b.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese6b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese6b;
            this.pbChinese6b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese6b.Location = new System.Drawing.Point(307, 357);
            this.pbChinese6b.Name = "pbChinese6b";
            this.pbChinese6b.Size = new System.Drawing.Size(284, 115);
            this.pbChinese6b.TabIndex = 23;
            this.pbChinese6b.TabStop = false;
            this.pbChinese6b.MouseLeave += new System.EventHandler(this.pbChinese6b_MouseLeave);
            this.pbChinese6b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese6b_MouseClick);
            this.pbChinese6b.MouseEnter += new System.EventHandler(this.pbChinese6b_MouseEnter);
            // 
            // pbChinese6a
            // 
            this.pbChinese6a.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese6a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese6a;
            this.pbChinese6a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese6a.Location = new System.Drawing.Point(450, 242);
            this.pbChinese6a.Name = "pbChinese6a";
            this.pbChinese6a.Size = new System.Drawing.Size(141, 113);
            this.pbChinese6a.TabIndex = 22;
            this.pbChinese6a.TabStop = false;
            this.pbChinese6a.MouseLeave += new System.EventHandler(this.pbChinese6a_MouseLeave);
            this.pbChinese6a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese6a_MouseClick);
            this.pbChinese6a.MouseEnter += new System.EventHandler(this.pbChinese6a_MouseEnter);
            // 
            // pbChinese5b
            // 
            this.pbChinese5b.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese5b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese5b;
            this.pbChinese5b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese5b.Location = new System.Drawing.Point(307, 242);
            this.pbChinese5b.Name = "pbChinese5b";
            this.pbChinese5b.Size = new System.Drawing.Size(141, 113);
            this.pbChinese5b.TabIndex = 21;
            this.pbChinese5b.TabStop = false;
            this.pbChinese5b.MouseLeave += new System.EventHandler(this.pbChinese5b_MouseLeave);
            this.pbChinese5b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese5b_MouseClick);
            this.pbChinese5b.MouseEnter += new System.EventHandler(this.pbChinese5b_MouseEnter);
            // 
            // pbChinese5a
            // 
            this.pbChinese5a.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese5a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese5a;
            this.pbChinese5a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese5a.Location = new System.Drawing.Point(19, 396);
            this.pbChinese5a.Name = "pbChinese5a";
            this.pbChinese5a.Size = new System.Drawing.Size(286, 75);
            this.pbChinese5a.TabIndex = 20;
            this.pbChinese5a.TabStop = false;
            this.pbChinese5a.MouseLeave += new System.EventHandler(this.pbChinese5a_MouseLeave);
            this.pbChinese5a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese5a_MouseClick);
            this.pbChinese5a.MouseEnter += new System.EventHandler(this.pbChinese5a_MouseEnter);
            // 
            // pbChinese4b
            // 
            this.pbChinese4b.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese4b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese4b;
            this.pbChinese4b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese4b.Location = new System.Drawing.Point(19, 319);
            this.pbChinese4b.Name = "pbChinese4b";
            this.pbChinese4b.Size = new System.Drawing.Size(286, 75);
            this.pbChinese4b.TabIndex = 19;
            this.pbChinese4b.TabStop = false;
            this.pbChinese4b.MouseLeave += new System.EventHandler(this.pbChinese4b_MouseLeave);
            this.pbChinese4b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese4b_MouseClick);
            this.pbChinese4b.MouseEnter += new System.EventHandler(this.pbChinese4b_MouseEnter);
            // 
            // pbChinese4a
            // 
            this.pbChinese4a.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese4a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese4a;
            this.pbChinese4a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese4a.Location = new System.Drawing.Point(19, 242);
            this.pbChinese4a.Name = "pbChinese4a";
            this.pbChinese4a.Size = new System.Drawing.Size(286, 75);
            this.pbChinese4a.TabIndex = 18;
            this.pbChinese4a.TabStop = false;
            this.pbChinese4a.MouseLeave += new System.EventHandler(this.pbChinese4a_MouseLeave);
            this.pbChinese4a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese4a_MouseClick);
            this.pbChinese4a.MouseEnter += new System.EventHandler(this.pbChinese4a_MouseEnter);
            // 
            // pbChinese3b
            // 
            this.pbChinese3b.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese3b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese3b;
            this.pbChinese3b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese3b.Location = new System.Drawing.Point(307, 126);
            this.pbChinese3b.Name = "pbChinese3b";
            this.pbChinese3b.Size = new System.Drawing.Size(284, 114);
            this.pbChinese3b.TabIndex = 17;
            this.pbChinese3b.TabStop = false;
            this.pbChinese3b.MouseLeave += new System.EventHandler(this.pbChinese3b_MouseLeave);
            this.pbChinese3b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese3b_MouseClick);
            this.pbChinese3b.MouseEnter += new System.EventHandler(this.pbChinese3b_MouseEnter);
            // 
            // pbChinese3a
            // 
            this.pbChinese3a.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese3a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese3a;
            this.pbChinese3a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese3a.Location = new System.Drawing.Point(163, 126);
            this.pbChinese3a.Name = "pbChinese3a";
            this.pbChinese3a.Size = new System.Drawing.Size(142, 114);
            this.pbChinese3a.TabIndex = 16;
            this.pbChinese3a.TabStop = false;
            this.pbChinese3a.MouseLeave += new System.EventHandler(this.pbChinese3a_MouseLeave);
            this.pbChinese3a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese3a_MouseClick);
            this.pbChinese3a.MouseEnter += new System.EventHandler(this.pbChinese3a_MouseEnter);
            // 
            // pbChinese2b
            // 
            this.pbChinese2b.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese2b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese2b;
            this.pbChinese2b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese2b.Location = new System.Drawing.Point(19, 126);
            this.pbChinese2b.Name = "pbChinese2b";
            this.pbChinese2b.Size = new System.Drawing.Size(142, 114);
            this.pbChinese2b.TabIndex = 15;
            this.pbChinese2b.TabStop = false;
            this.pbChinese2b.MouseLeave += new System.EventHandler(this.pbChinese2b_MouseLeave);
            this.pbChinese2b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese2b_MouseClick);
            this.pbChinese2b.MouseEnter += new System.EventHandler(this.pbChinese2b_MouseEnter);
            // 
            // pbChinese2a
            // 
            this.pbChinese2a.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese2a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese2a;
            this.pbChinese2a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese2a.Location = new System.Drawing.Point(450, 9);
            this.pbChinese2a.Name = "pbChinese2a";
            this.pbChinese2a.Size = new System.Drawing.Size(141, 115);
            this.pbChinese2a.TabIndex = 14;
            this.pbChinese2a.TabStop = false;
            this.pbChinese2a.MouseLeave += new System.EventHandler(this.pbChinese2a_MouseLeave);
            this.pbChinese2a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese2a_MouseClick);
            this.pbChinese2a.MouseEnter += new System.EventHandler(this.pbChinese2a_MouseEnter);
            // 
            // pbChinese1b
            // 
            this.pbChinese1b.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese1b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese1b;
            this.pbChinese1b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese1b.Location = new System.Drawing.Point(307, 9);
            this.pbChinese1b.Name = "pbChinese1b";
            this.pbChinese1b.Size = new System.Drawing.Size(141, 115);
            this.pbChinese1b.TabIndex = 13;
            this.pbChinese1b.TabStop = false;
            this.pbChinese1b.MouseLeave += new System.EventHandler(this.pbChinese1b_MouseLeave);
            this.pbChinese1b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese1b_MouseClick);
            this.pbChinese1b.MouseEnter += new System.EventHandler(this.pbChinese1b_MouseEnter);
            // 
            // pbChinese1a
            // 
            this.pbChinese1a.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese1a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese1a;
            this.pbChinese1a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese1a.Location = new System.Drawing.Point(19, 9);
            this.pbChinese1a.Name = "pbChinese1a";
            this.pbChinese1a.Size = new System.Drawing.Size(286, 115);
            this.pbChinese1a.TabIndex = 12;
            this.pbChinese1a.TabStop = false;
            this.pbChinese1a.MouseLeave += new System.EventHandler(this.pbChinese1a_MouseLeave);
            this.pbChinese1a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese1a_MouseClick);
            this.pbChinese1a.MouseEnter += new System.EventHandler(this.pbChinese1a_MouseEnter);
            // 
            // pbRight
            // 
            this.pbRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbRight.BackColor = System.Drawing.Color.Transparent;
            this.pbRight.BackgroundImage = global::ZalneRia.Properties.Resources.homeRight;
            this.pbRight.Location = new System.Drawing.Point(601, 0);
            this.pbRight.Name = "pbRight";
            this.pbRight.Size = new System.Drawing.Size(10, 29);
            this.pbRight.TabIndex = 10;
            this.pbRight.TabStop = false;
            // 
            // pbshuxue
            // 
            this.pbshuxue.BackgroundImage = global::ZalneRia.Properties.Resources.shuxue;
            this.pbshuxue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbshuxue.Location = new System.Drawing.Point(87, 0);
            this.pbshuxue.Name = "pbshuxue";
            this.pbshuxue.Size = new System.Drawing.Size(78, 50);
            this.pbshuxue.TabIndex = 0;
            this.pbshuxue.TabStop = false;
            this.pbshuxue.MouseLeave += new System.EventHandler(this.pbshuxue_MouseLeave);
            this.pbshuxue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbshuxue_MouseClick);
            this.pbshuxue.MouseEnter += new System.EventHandler(this.pbshuxue_MouseEnter);
            // 
            // pbyuwen
            // 
            this.pbyuwen.BackgroundImage = global::ZalneRia.Properties.Resources.yuwen_on_u;
            this.pbyuwen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbyuwen.Location = new System.Drawing.Point(20, 0);
            this.pbyuwen.Name = "pbyuwen";
            this.pbyuwen.Size = new System.Drawing.Size(67, 50);
            this.pbyuwen.TabIndex = 1;
            this.pbyuwen.TabStop = false;
            this.pbyuwen.MouseLeave += new System.EventHandler(this.pbyuwen_MouseLeave);
            this.pbyuwen.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbyuwen_MouseClick);
            this.pbyuwen.MouseEnter += new System.EventHandler(this.pbyuwen_MouseEnter);
            // 
            // panelTop
            // 
            this.panelTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTop.BackgroundImage = global::ZalneRia.Properties.Resources.homeBg;
            this.panelTop.Location = new System.Drawing.Point(165, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(436, 57);
            this.panelTop.TabIndex = 1;
            this.panelTop.MouseEnter += new System.EventHandler(this.panelTop_MouseEnter);
            // 
            // UserPageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pbRight);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.pbshuxue);
            this.Controls.Add(this.pbyuwen);
            this.Controls.Add(this.panelTop);
            this.Name = "UserPageControl";
            this.Size = new System.Drawing.Size(611, 552);
            this.Load += new System.EventHandler(this.UserPageControl_Load);
            this.MouseEnter += new System.EventHandler(this.UserPageControl_MouseEnter);
            this.panelContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese6b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese6a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese5b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese5a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese4b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese4a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese3b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese3a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese2b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese2a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese1b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese1a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbshuxue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbyuwen)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
        #region 公共方法
        /// <summary>
        /// Repaints both tabs and all twelve tiles from SelTab. The tiles get the plain, non-hover
        /// image of the active set, which also clears any hover highlight. Calling it again with an
        /// unchanged SelTab just redraws the same images.
        /// </summary>
        private void BindPage()
        {
            // Both tabs are reset before the selected one is highlighted. Without this reset, the
            // tab that was selected before a switch would keep its highlighted image, and both
            // tabs would look selected.
            pbyuwen.BackgroundImage = global::ZalneRia.Properties.Resources.yuwen;
            pbshuxue.BackgroundImage = global::ZalneRia.Properties.Resources.shuxue;

            // Only 1 selects the first set. Every other value, not just 2, goes to the else
            // branch.
            if (SelTab == 1)
            {
                pbyuwen.BackgroundImage = global::ZalneRia.Properties.Resources.yuwen_on_u;
                // These are the same images InitializeComponent assigns. This branch is still
                // needed to switch back after the second set has been shown.
                pbChinese1a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese1a;
                pbChinese1b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese1b;
                pbChinese2a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese2a;
                pbChinese2b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese2b;
                pbChinese3a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese3a;
                pbChinese3b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese3b;
                pbChinese4a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese4a;
                pbChinese4b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese4b;
                pbChinese5a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese5a;
                pbChinese5b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese5b;
                pbChinese6a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese6a;
                pbChinese6b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese6b;
            }
            else
            {
                // The field names stay pbChineseNN in this branch, but the resources drawn are the
                // pbshuxueNN images for the same slots.
                pbshuxue.BackgroundImage = global::ZalneRia.Properties.Resources.shuxue_on_u;
                pbChinese1a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue1a;
                pbChinese1b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue1b;
                pbChinese2a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue2a;
                pbChinese2b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue2b;
                pbChinese3a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue3a;
                pbChinese3b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue3b;
                pbChinese4a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue4a;
                pbChinese4b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue4b;
                pbChinese5a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue5a;
                pbChinese5b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue5b;
                pbChinese6a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue6a;
                pbChinese6b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue6b;
            }
        }
        #endregion
        #region 事件处理函数
        /// <summary>
        /// Load applies the current SelTab. It can already be 2 if another instance changed the
        /// shared value, and the images set in InitializeComponent always show the first tab.
        /// </summary>
        private void UserPageControl_Load(object sender, System.EventArgs e)
        {
            BindPage();
        }

        private void UserPageControl_MouseEnter(object sender, System.EventArgs e)
        {
            // This sets the control's own cursor. The tabs and tiles each set Hand explicitly, so
            // they keep the Hand pointer.
            this.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Entering always shows the highlighted image, even for the tab that is not selected.
        /// MouseLeave decides whether the highlight stays.
        /// </summary>
        private void pbyuwen_MouseEnter(object sender, System.EventArgs e)
        {
            pbyuwen.BackgroundImage = global::ZalneRia.Properties.Resources.yuwen_on_u;
        }

        private void pbyuwen_MouseLeave(object sender, System.EventArgs e)
        {
            // The highlight stays after leaving only if this tab is selected. Example: with
            // SelTab=2, hovering over pbyuwen highlights it, and leaving puts back the plain yuwen
            // image.
            if (SelTab == 1)
            {
                pbyuwen.BackgroundImage = global::ZalneRia.Properties.Resources.yuwen_on_u;
            }
            else
            {
                pbyuwen.BackgroundImage = global::ZalneRia.Properties.Resources.yuwen;
            }
        }

        private void pbshuxue_MouseEnter(object sender, System.EventArgs e)
        {
            // Hover highlight for the second tab. It mirrors pbyuwen_MouseEnter.
            pbshuxue.BackgroundImage = global::ZalneRia.Properties.Resources.shuxue_on_u;
        }

        private void pbshuxue_MouseLeave(object sender, System.EventArgs e)
        {
            // The highlight stays only while SelTab is 2. Any other value restores the plain
            // shuxue image.
            if (SelTab == 2)
            {
                pbshuxue.BackgroundImage = global::ZalneRia.Properties.Resources.shuxue_on_u;
            }
            else
            {
                pbshuxue.BackgroundImage = global::ZalneRia.Properties.Resources.shuxue;
            }
        }

        /// <summary>
        /// Only the left button switches tabs; right and middle clicks do nothing. Clicking the tab
        /// that is already selected still runs BindPage, which redraws the same images.
        /// </summary>
        private void pbyuwen_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // This writes the static field, so other instances pick up the choice on their
                // next BindPage or hover.
                SelTab = 1;
                BindPage();
            }
        }

        private void pbshuxue_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The mirror of the pbyuwen click handler: SelTab becomes 2 and every tile
                // switches to the second image set.
                SelTab = 2;
                BindPage();
            }
        }

        /// <summary>
        /// Every tile Enter/Leave pair works this way. Enter chooses the "_on" image from the set
        /// selected by SelTab == 1, and Leave puts back the plain image from that same set. Both
        /// handlers test SelTab the same way BindPage does, so the hover image always belongs to
        /// the set currently on screen.
        /// </summary>
        private void pbChinese1a_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese1a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese1a_on;
            }
            else
            {
                pbChinese1a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue1a_on;
            }
        }

        /// <summary>
        /// This restores exactly the image BindPage would draw for this slot, so a hover leaves no
        /// lasting change.
        /// </summary>
        private void pbChinese1a_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese1a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese1a;
            }
            else
            {
                pbChinese1a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue1a;
            }
        }

        /// <summary>
        /// The same hover pattern as 1a, for slot 1b.
        /// </summary>
        private void pbChinese1b_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese1b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese1b_on;
            }
            else
            {
                pbChinese1b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue1b_on;
            }
        }

        private void pbChinese1b_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese1b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese1b;
            }
            else
            {
                pbChinese1b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue1b;
            }
        }

        private void pbChinese2a_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese2a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese2a_on;
            }
            else
            {
                pbChinese2a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue2a_on;
            }
        }

        private void pbChinese2a_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese2a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese2a;
            }
            else
            {
                pbChinese2a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue2a;
            }
        }

        private void pbChinese2b_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese2b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese2b_on;
            }
            else
            {
                pbChinese2b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue2b_on;
            }
        }

        private void pbChinese2b_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese2b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese2b;
            }
            else
            {
                pbChinese2b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue2b;
            }
        }

        private void pbChinese3a_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese3a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese3a_on;
            }
            else
            {
                pbChinese3a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue3a_on;
            }
        }

        private void pbChinese3a_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese3a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese3a;
            }
            else
            {
                pbChinese3a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue3a;
            }
        }

        private void pbChinese3b_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese3b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese3b_on;
            }
            else
            {
                pbChinese3b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue3b_on;
            }
        }

        private void pbChinese3b_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese3b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese3b;
            }
            else
            {
                pbChinese3b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue3b;
            }
        }

        /// <summary>
        /// Slot 4a is one of the six tiles that panelContent_SizeChanged moves. Its hover images do
        /// not depend on where it currently sits.
        /// </summary>
        private void pbChinese4a_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese4a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese4a_on;
            }
            else
            {
                pbChinese4a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue4a_on;
            }
        }

        private void pbChinese4a_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese4a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese4a;
            }
            else
            {
                pbChinese4a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue4a;
            }
        }

        private void pbChinese4b_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese4b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese4b_on;
            }
            else
            {
                pbChinese4b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue4b_on;
            }
        }

        private void pbChinese4b_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese4b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese4b;
            }
            else
            {
                pbChinese4b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue4b;
            }
        }

        private void pbChinese5a_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese5a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese5a_on;
            }
            else
            {
                pbChinese5a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue5a_on;
            }
        }

        private void pbChinese5a_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese5a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese5a;
            }
            else
            {
                pbChinese5a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue5a;
            }
        }

        private void pbChinese5b_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese5b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese5b_on;
            }
            else
            {
                pbChinese5b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue5b_on;
            }
        }

        private void pbChinese5b_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese5b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese5b;
            }
            else
            {
                pbChinese5b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue5b;
            }
        }

        private void pbChinese6a_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese6a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese6a_on;
            }
            else
            {
                pbChinese6a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue6a_on;
            }
        }

        private void pbChinese6a_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese6a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese6a;
            }
            else
            {
                pbChinese6a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue6a;
            }
        }

        private void pbChinese6b_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese6b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese6b_on;
            }
            else
            {
                pbChinese6b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue6b_on;
            }
        }

        private void pbChinese6b_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese6b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese6b;
            }
            else
            {
                pbChinese6b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue6b;
            }
        }
        /// <summary>
        /// The signature matches MouseEventHandler, so a tile's MouseClick arguments can be passed
        /// on unchanged.
        /// </summary>
        public delegate void PBoxChinese_Click(object sender, MouseEventArgs e);
        /// <summary>
        /// The event is static, so one subscription hears left-clicks from the tiles of every
        /// UserPageControl instance. A subscriber can tell tiles apart by the sender PictureBox,
        /// whose Name is set to its field name (for example "pbChinese3a"), and can tell the active
        /// tab from SelTab. While nothing is subscribed, the event stays null and tile clicks are
        /// ignored.
        /// </summary>
        public static event PBoxChinese_Click pbChinese_Click = null;
        /// <summary>
        /// All twelve tile click handlers are identical. Each accepts only the left button and
        /// passes the original sender and MouseEventArgs to pbChinese_Click.
        /// </summary>
        private void pbChinese1a_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // This check stops the event from being raised when it has no subscribers, because
                // invoking a null delegate throws NullReferenceException.
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        private void pbChinese1b_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        private void pbChinese2a_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        private void pbChinese2b_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        private void pbChinese3a_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        private void pbChinese3b_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        private void pbChinese4a_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        private void pbChinese4b_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        private void pbChinese5a_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        private void pbChinese5b_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        private void pbChinese6a_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// The last of the twelve identical forwarders. A new tile needs a handler like this one,
        /// wired in InitializeComponent together with its MouseEnter and MouseLeave handlers.
        /// </summary>
        private void pbChinese6b_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Runs whenever panelContent is resized, including once from the constructor when the
        /// requested size differs from the designer's 611x552. panelContent is anchored on all four
        /// sides and starts as wide as the control, so testing this.Width gives the same branch as
        /// testing the panel. Only 4a, 4b, 5a, 5b, 6a and 6b move; the other six tiles keep their
        /// designer positions in every layout.
        /// </summary>
        private void panelContent_SizeChanged(object sender, EventArgs e)
        {
            // Widest layout, used for widths above 1188; a width of exactly 1188 takes the next
            // branch. 4a, 4b and 5a stack in a column at x=593, at y 9, 86 and 163, each 75 tall
            // and ending at x=879. 5b, 6a and 6b form a block from x=881 to 1165, with 6a at 1024
            // = 881 + 141 + 2. All tiles then lie above y≈241, to the right of the fixed block
            // that spans x 19..591.
            if (this.Width > 1188)
            {
                pbChinese4a.Location = new System.Drawing.Point(593, 9);
                pbChinese4b.Location = new System.Drawing.Point(593, 86);
                pbChinese5a.Location = new System.Drawing.Point(593, 163);

                pbChinese5b.Location = new System.Drawing.Point(881, 9);
                pbChinese6a.Location = new System.Drawing.Point(1024, 9);
                pbChinese6b.Location = new System.Drawing.Point(881, 126);
            }
            else if(this.Width > 900)
            {
                // Middle layout, for widths 901..1188. The column at x=593 ends at x=879, which
                // fits inside 900. 5b, 6a and 6b drop into the band starting at y=242 and take the
                // left-hand places that 4a, 4b and 5a use in the narrow layout.
                pbChinese4a.Location = new System.Drawing.Point(593, 9);
                pbChinese4b.Location = new System.Drawing.Point(593, 86);
                pbChinese5a.Location = new System.Drawing.Point(593, 163);

                pbChinese5b.Location = new System.Drawing.Point(19, 242);
                pbChinese6a.Location = new System.Drawing.Point(162, 242);
                pbChinese6b.Location = new System.Drawing.Point(19, 357);

            }
            else
            {
                // Narrow layout, for widths of 900 or less. These are the InitializeComponent
                // positions. Restoring them here puts the tiles back when the control shrinks
                // after a wider layout; for example, going from 1000 to 800 moves 4a from (593,9)
                // back to (19,242).
                pbChinese4a.Location = new System.Drawing.Point(19, 242);
                pbChinese4b.Location = new System.Drawing.Point(19, 319);
                pbChinese5a.Location = new System.Drawing.Point(19, 396);

                pbChinese5b.Location = new System.Drawing.Point(307, 242);
                pbChinese6a.Location = new System.Drawing.Point(450, 242);
                pbChinese6b.Location = new System.Drawing.Point(307, 357);

            }
        }

        private void panelContent_MouseEnter(object sender, EventArgs e)
        {
            // The same Arrow reset as UserPageControl_MouseEnter. Moving the pointer into
            // panelContent raises MouseEnter on the panel, not on this control.
            this.Cursor = Cursors.Arrow;
        }

        private void panelTop_MouseEnter(object sender, EventArgs e)
        {
            // The same reset for the header strip, which is a separate child control with its own
            // MouseEnter.
            this.Cursor = Cursors.Arrow;
        }
        #endregion
    }
}
