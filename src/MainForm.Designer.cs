namespace OpenGLHouse
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.OpenGlControl = new SharpGL.OpenGLCtrl();
            this.MenuStrip = new System.Windows.Forms.MenuStrip();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemExitApplication = new System.Windows.Forms.ToolStripMenuItem();
            this.ProjectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PerspectiveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OrthogonalMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.FirstTranslateThanRotateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FirstRotateThanTranslateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rotateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RotateLeftMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RotateRightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RotateUpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RotateDownMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RotateClockwiseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RotateCounterclockwiseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.translateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TranslateLeftMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TranslateRightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TranslateUpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TranslateDownMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TranslateForwardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TranslateBackMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.MenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.OpenGlControl);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(492, 342);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(492, 366);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.MenuStrip);
            // 
            // OpenGlControl
            // 
            this.OpenGlControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OpenGlControl.DrawRenderTime = false;
            this.OpenGlControl.FrameRate = 10;
            this.OpenGlControl.GDIEnabled = false;
            this.OpenGlControl.Location = new System.Drawing.Point(3, 3);
            this.OpenGlControl.Name = "OpenGlControl";
            this.OpenGlControl.Size = new System.Drawing.Size(486, 336);
            this.OpenGlControl.TabIndex = 0;
            this.OpenGlControl.OpenGLDraw += new System.Windows.Forms.PaintEventHandler(this.OpenGlDraw);
            // 
            // MenuStrip
            // 
            this.MenuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenuItem,
            this.ProjectionMenuItem,
            this.rotateToolStripMenuItem,
            this.translateToolStripMenuItem});
            this.MenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(492, 24);
            this.MenuStrip.TabIndex = 1;
            this.MenuStrip.Text = "MenuStrip";
            // 
            // FileMenuItem
            // 
            this.FileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resetViewToolStripMenuItem,
            this.MenuItemExitApplication});
            this.FileMenuItem.Name = "FileMenuItem";
            this.FileMenuItem.Size = new System.Drawing.Size(35, 20);
            this.FileMenuItem.Text = "&File";
            // 
            // MenuItemExitApplication
            // 
            this.MenuItemExitApplication.Name = "MenuItemExitApplication";
            this.MenuItemExitApplication.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.MenuItemExitApplication.Size = new System.Drawing.Size(132, 22);
            this.MenuItemExitApplication.Text = "E&xit";
            this.MenuItemExitApplication.ToolTipText = "Exits the Application";
            this.MenuItemExitApplication.Click += new System.EventHandler(this.OnExit);
            // 
            // ProjectionMenuItem
            // 
            this.ProjectionMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PerspectiveMenuItem,
            this.OrthogonalMenuItem,
            this.toolStripSeparator1,
            this.FirstTranslateThanRotateMenuItem,
            this.FirstRotateThanTranslateMenuItem});
            this.ProjectionMenuItem.Name = "ProjectionMenuItem";
            this.ProjectionMenuItem.Size = new System.Drawing.Size(45, 20);
            this.ProjectionMenuItem.Text = "&Mode";
            // 
            // PerspectiveMenuItem
            // 
            this.PerspectiveMenuItem.Checked = true;
            this.PerspectiveMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PerspectiveMenuItem.Name = "PerspectiveMenuItem";
            this.PerspectiveMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.PerspectiveMenuItem.Size = new System.Drawing.Size(243, 22);
            this.PerspectiveMenuItem.Text = "&Perspective";
            this.PerspectiveMenuItem.Click += new System.EventHandler(this.OnProjectionToPerspective);
            // 
            // OrthogonalMenuItem
            // 
            this.OrthogonalMenuItem.Name = "OrthogonalMenuItem";
            this.OrthogonalMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.OrthogonalMenuItem.Size = new System.Drawing.Size(243, 22);
            this.OrthogonalMenuItem.Text = "&Orthogonal";
            this.OrthogonalMenuItem.Click += new System.EventHandler(this.OnProjectionToOrthogonal);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(240, 6);
            // 
            // FirstTranslateThanRotateMenuItem
            // 
            this.FirstTranslateThanRotateMenuItem.Checked = true;
            this.FirstTranslateThanRotateMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.FirstTranslateThanRotateMenuItem.Name = "FirstTranslateThanRotateMenuItem";
            this.FirstTranslateThanRotateMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this.FirstTranslateThanRotateMenuItem.Size = new System.Drawing.Size(243, 22);
            this.FirstTranslateThanRotateMenuItem.Text = "First Translate than Rotate";
            this.FirstTranslateThanRotateMenuItem.Click += new System.EventHandler(this.OnTranslationThanRotation);
            // 
            // FirstRotateThanTranslateMenuItem
            // 
            this.FirstRotateThanTranslateMenuItem.Name = "FirstRotateThanTranslateMenuItem";
            this.FirstRotateThanTranslateMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.FirstRotateThanTranslateMenuItem.Size = new System.Drawing.Size(243, 22);
            this.FirstRotateThanTranslateMenuItem.Text = "First Rotate than Translate";
            this.FirstRotateThanTranslateMenuItem.Click += new System.EventHandler(this.OnRotationThanTranslation);
            // 
            // rotateToolStripMenuItem
            // 
            this.rotateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RotateLeftMenuItem,
            this.RotateRightMenuItem,
            this.RotateUpMenuItem,
            this.RotateDownMenuItem,
            this.RotateClockwiseMenuItem,
            this.RotateCounterclockwiseMenuItem});
            this.rotateToolStripMenuItem.Name = "rotateToolStripMenuItem";
            this.rotateToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.rotateToolStripMenuItem.Text = "R&otate";
            // 
            // RotateLeftMenuItem
            // 
            this.RotateLeftMenuItem.Name = "RotateLeftMenuItem";
            this.RotateLeftMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.Left) 
            | System.Windows.Forms.Keys.Left))));
            this.RotateLeftMenuItem.Size = new System.Drawing.Size(234, 22);
            this.RotateLeftMenuItem.Text = "&Left";
            this.RotateLeftMenuItem.Click += new System.EventHandler(this.OnRotateLeft);
            // 
            // RotateRightMenuItem
            // 
            this.RotateRightMenuItem.Name = "RotateRightMenuItem";
            this.RotateRightMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Right)));
            this.RotateRightMenuItem.Size = new System.Drawing.Size(234, 22);
            this.RotateRightMenuItem.Text = "&Right";
            this.RotateRightMenuItem.Click += new System.EventHandler(this.OnRotateRight);
            // 
            // RotateUpMenuItem
            // 
            this.RotateUpMenuItem.Name = "RotateUpMenuItem";
            this.RotateUpMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Up)));
            this.RotateUpMenuItem.Size = new System.Drawing.Size(234, 22);
            this.RotateUpMenuItem.Text = "&Up";
            this.RotateUpMenuItem.Click += new System.EventHandler(this.OnRotateUp);
            // 
            // RotateDownMenuItem
            // 
            this.RotateDownMenuItem.Name = "RotateDownMenuItem";
            this.RotateDownMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Down)));
            this.RotateDownMenuItem.Size = new System.Drawing.Size(234, 22);
            this.RotateDownMenuItem.Text = "&Down";
            this.RotateDownMenuItem.Click += new System.EventHandler(this.OnRotateDown);
            // 
            // RotateClockwiseMenuItem
            // 
            this.RotateClockwiseMenuItem.Name = "RotateClockwiseMenuItem";
            this.RotateClockwiseMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Oemplus)));
            this.RotateClockwiseMenuItem.Size = new System.Drawing.Size(234, 22);
            this.RotateClockwiseMenuItem.Text = "&Clockwise";
            this.RotateClockwiseMenuItem.Click += new System.EventHandler(this.OnRotateClockwise);
            // 
            // RotateCounterclockwiseMenuItem
            // 
            this.RotateCounterclockwiseMenuItem.Name = "RotateCounterclockwiseMenuItem";
            this.RotateCounterclockwiseMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.OemMinus)));
            this.RotateCounterclockwiseMenuItem.Size = new System.Drawing.Size(234, 22);
            this.RotateCounterclockwiseMenuItem.Text = "&Counterclockwise";
            this.RotateCounterclockwiseMenuItem.Click += new System.EventHandler(this.OnRotateCounterclockwise);
            // 
            // translateToolStripMenuItem
            // 
            this.translateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TranslateLeftMenuItem,
            this.TranslateRightMenuItem,
            this.TranslateUpMenuItem,
            this.TranslateDownMenuItem,
            this.TranslateForwardMenuItem,
            this.TranslateBackMenuItem});
            this.translateToolStripMenuItem.Name = "translateToolStripMenuItem";
            this.translateToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.translateToolStripMenuItem.Text = "&Translate";
            // 
            // TranslateLeftMenuItem
            // 
            this.TranslateLeftMenuItem.Name = "TranslateLeftMenuItem";
            this.TranslateLeftMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Left) 
            | System.Windows.Forms.Keys.Left)));
            this.TranslateLeftMenuItem.Size = new System.Drawing.Size(187, 22);
            this.TranslateLeftMenuItem.Text = "&Left";
            this.TranslateLeftMenuItem.Click += new System.EventHandler(this.OnTranslateLeft);
            // 
            // TranslateRightMenuItem
            // 
            this.TranslateRightMenuItem.Name = "TranslateRightMenuItem";
            this.TranslateRightMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Right)));
            this.TranslateRightMenuItem.Size = new System.Drawing.Size(187, 22);
            this.TranslateRightMenuItem.Text = "&Right";
            this.TranslateRightMenuItem.Click += new System.EventHandler(this.OnTranslateRight);
            // 
            // TranslateUpMenuItem
            // 
            this.TranslateUpMenuItem.Name = "TranslateUpMenuItem";
            this.TranslateUpMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)));
            this.TranslateUpMenuItem.Size = new System.Drawing.Size(187, 22);
            this.TranslateUpMenuItem.Text = "&Up";
            this.TranslateUpMenuItem.Click += new System.EventHandler(this.OnTranslateUp);
            // 
            // TranslateDownMenuItem
            // 
            this.TranslateDownMenuItem.Name = "TranslateDownMenuItem";
            this.TranslateDownMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down)));
            this.TranslateDownMenuItem.Size = new System.Drawing.Size(187, 22);
            this.TranslateDownMenuItem.Text = "&Down";
            this.TranslateDownMenuItem.Click += new System.EventHandler(this.OnTranslateDown);
            // 
            // TranslateForwardMenuItem
            // 
            this.TranslateForwardMenuItem.Name = "TranslateForwardMenuItem";
            this.TranslateForwardMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Oemplus)));
            this.TranslateForwardMenuItem.Size = new System.Drawing.Size(187, 22);
            this.TranslateForwardMenuItem.Text = "&Forward";
            this.TranslateForwardMenuItem.Click += new System.EventHandler(this.OnTranslateForward);
            // 
            // TranslateBackMenuItem
            // 
            this.TranslateBackMenuItem.Name = "TranslateBackMenuItem";
            this.TranslateBackMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.OemMinus)));
            this.TranslateBackMenuItem.Size = new System.Drawing.Size(187, 22);
            this.TranslateBackMenuItem.Text = "&Back";
            this.TranslateBackMenuItem.Click += new System.EventHandler(this.OnTranslateBack);
            // 
            // resetViewToolStripMenuItem
            // 
            this.resetViewToolStripMenuItem.Name = "resetViewToolStripMenuItem";
            this.resetViewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)
            | System.Windows.Forms.Keys.Alt)));
            this.resetViewToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.resetViewToolStripMenuItem.Text = "&Reset View";
            this.resetViewToolStripMenuItem.Click += new System.EventHandler(this.OnResetView);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 366);
            this.Controls.Add(this.toolStripContainer1);
            this.MainMenuStrip = this.MenuStrip;
            this.MinimumSize = new System.Drawing.Size(250, 200);
            this.Name = "MainForm";
            this.Text = "OpenGL House";
            this.SizeChanged += new System.EventHandler(this.OnMainWindowSizeChanged);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.MenuStrip MenuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItemExitApplication;
        private SharpGL.OpenGLCtrl OpenGlControl;
        private System.Windows.Forms.ToolStripMenuItem ProjectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PerspectiveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OrthogonalMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rotateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RotateLeftMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RotateRightMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RotateUpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RotateDownMenuItem;
        private System.Windows.Forms.ToolStripMenuItem translateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TranslateLeftMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TranslateRightMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TranslateUpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TranslateDownMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem FirstTranslateThanRotateMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FirstRotateThanTranslateMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RotateClockwiseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RotateCounterclockwiseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TranslateForwardMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TranslateBackMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetViewToolStripMenuItem;
    }
}
