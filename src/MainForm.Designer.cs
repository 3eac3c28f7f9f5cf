using System.Windows.Forms;

namespace FileVersionManage {
    partial class MainForm {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.ListView_Menu = new System.Windows.Forms.ContextMenuStrip( this.components );
            this.CheckedTrue_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CheckedFalse_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CheckedNot_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.DeleteItem_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExcludeFile_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExcludeDir_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExcludeDirFile_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Left_panel = new System.Windows.Forms.Panel();
            this.ExcludeFiles_radioButton = new System.Windows.Forms.RadioButton();
            this.MultiVersionFiles_radioButton = new System.Windows.Forms.RadioButton();
            this.AllFiles_radioButton = new System.Windows.Forms.RadioButton();
            this.ToRecycle_checkBox = new System.Windows.Forms.CheckBox();
            this.StartTask_button = new System.Windows.Forms.Button();
            this.ReLoad_button = new System.Windows.Forms.Button();
            this.AllFiles_listView = new System.Windows.Forms.ListView();
            this.File_Header = new System.Windows.Forms.ColumnHeader();
            this.Name_Header = new System.Windows.Forms.ColumnHeader();
            this.Version_Header = new System.Windows.Forms.ColumnHeader();
            this.Size_Header = new System.Windows.Forms.ColumnHeader();
            this.Time_Header = new System.Windows.Forms.ColumnHeader();
            this.RootDir_textBox = new System.Windows.Forms.TextBox();
            this.RootDir_button = new System.Windows.Forms.Button();
            this.AllFiles_groupBox = new System.Windows.Forms.GroupBox();
            this.MultiVersionFiles_groupBox = new System.Windows.Forms.GroupBox();
            this.MultiVersionFiles_listView = new System.Windows.Forms.ListView();
            this.ExcludeFiles_groupBox = new System.Windows.Forms.GroupBox();
            this.ExcludeFiles_textBox = new System.Windows.Forms.TextBox();
            this.打开文件所在的位置IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ListView_Menu.SuspendLayout();
            this.Left_panel.SuspendLayout();
            this.RootDir_textBox.SuspendLayout();
            this.AllFiles_groupBox.SuspendLayout();
            this.MultiVersionFiles_groupBox.SuspendLayout();
            this.ExcludeFiles_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListView_Menu
            // 
            this.ListView_Menu.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.CheckedTrue_MenuItem,
            this.CheckedFalse_MenuItem,
            this.CheckedNot_MenuItem,
            this.toolStripSeparator1,
            this.打开文件所在的位置IToolStripMenuItem,
            this.toolStripSeparator2,
            this.DeleteItem_MenuItem,
            this.ExcludeFile_MenuItem,
            this.ExcludeDir_MenuItem,
            this.ExcludeDirFile_MenuItem} );
            this.ListView_Menu.Name = "FileList_Menu";
            this.ListView_Menu.Size = new System.Drawing.Size( 197, 192 );
            // 
            // CheckedTrue_MenuItem
            // 
            this.CheckedTrue_MenuItem.MergeIndex = 10;
            this.CheckedTrue_MenuItem.Name = "CheckedTrue_MenuItem";
            this.CheckedTrue_MenuItem.Size = new System.Drawing.Size( 196, 22 );
            this.CheckedTrue_MenuItem.Text = "全部勾选(&A)";
            this.CheckedTrue_MenuItem.Click += new System.EventHandler( this.ListView_MenuItem_Click );
            // 
            // CheckedFalse_MenuItem
            // 
            this.CheckedFalse_MenuItem.MergeIndex = 11;
            this.CheckedFalse_MenuItem.Name = "CheckedFalse_MenuItem";
            this.CheckedFalse_MenuItem.Size = new System.Drawing.Size( 196, 22 );
            this.CheckedFalse_MenuItem.Text = "全部不勾(&N)";
            this.CheckedFalse_MenuItem.Click += new System.EventHandler( this.ListView_MenuItem_Click );
            // 
            // CheckedNot_MenuItem
            // 
            this.CheckedNot_MenuItem.MergeIndex = 12;
            this.CheckedNot_MenuItem.Name = "CheckedNot_MenuItem";
            this.CheckedNot_MenuItem.Size = new System.Drawing.Size( 196, 22 );
            this.CheckedNot_MenuItem.Text = "全部反勾(&Q)";
            this.CheckedNot_MenuItem.Click += new System.EventHandler( this.ListView_MenuItem_Click );
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size( 193, 6 );
            // 
            // DeleteItem_MenuItem
            // 
            this.DeleteItem_MenuItem.MergeIndex = 0;
            this.DeleteItem_MenuItem.Name = "DeleteItem_MenuItem";
            this.DeleteItem_MenuItem.Size = new System.Drawing.Size( 196, 22 );
            this.DeleteItem_MenuItem.Text = "从列表删除(&D)";
            this.DeleteItem_MenuItem.Click += new System.EventHandler( this.ListView_MenuItem_Click );
            // 
            // ExcludeFile_MenuItem
            // 
            this.ExcludeFile_MenuItem.MergeIndex = 1;
            this.ExcludeFile_MenuItem.Name = "ExcludeFile_MenuItem";
            this.ExcludeFile_MenuItem.Size = new System.Drawing.Size( 196, 22 );
            this.ExcludeFile_MenuItem.Text = "排除文件名(&E)";
            this.ExcludeFile_MenuItem.Click += new System.EventHandler( this.ListView_MenuItem_Click );
            // 
            // ExcludeDir_MenuItem
            // 
            this.ExcludeDir_MenuItem.MergeIndex = 2;
            this.ExcludeDir_MenuItem.Name = "ExcludeDir_MenuItem";
            this.ExcludeDir_MenuItem.Size = new System.Drawing.Size( 196, 22 );
            this.ExcludeDir_MenuItem.Text = "排除一级目录(&F)";
            this.ExcludeDir_MenuItem.Click += new System.EventHandler( this.ListView_MenuItem_Click );
            // 
            // ExcludeDirFile_MenuItem
            // 
            this.ExcludeDirFile_MenuItem.MergeIndex = 3;
            this.ExcludeDirFile_MenuItem.Name = "ExcludeDirFile_MenuItem";
            this.ExcludeDirFile_MenuItem.Size = new System.Drawing.Size( 196, 22 );
            this.ExcludeDirFile_MenuItem.Text = "排除相对路径(&R)";
            this.ExcludeDirFile_MenuItem.Click += new System.EventHandler( this.ListView_MenuItem_Click );
            // 
            // Left_panel
            // 
            this.Left_panel.Controls.Add( this.ExcludeFiles_radioButton );
            this.Left_panel.Controls.Add( this.MultiVersionFiles_radioButton );
            this.Left_panel.Controls.Add( this.AllFiles_radioButton );
            this.Left_panel.Controls.Add( this.ToRecycle_checkBox );
            this.Left_panel.Controls.Add( this.StartTask_button );
            this.Left_panel.Controls.Add( this.ReLoad_button );
            this.Left_panel.Dock = System.Windows.Forms.DockStyle.Left;
            this.Left_panel.Location = new System.Drawing.Point( 0, 0 );
            this.Left_panel.Margin = new System.Windows.Forms.Padding( 5 );
            this.Left_panel.Name = "Left_panel";
            this.Left_panel.Size = new System.Drawing.Size( 171, 786 );
            this.Left_panel.TabIndex = 1;
            // 
            // ExcludeFiles_radioButton
            // 
            this.ExcludeFiles_radioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ExcludeFiles_radioButton.AutoSize = true;
            this.ExcludeFiles_radioButton.Location = new System.Drawing.Point( 10, 110 );
            this.ExcludeFiles_radioButton.Name = "ExcludeFiles_radioButton";
            this.ExcludeFiles_radioButton.Size = new System.Drawing.Size( 124, 25 );
            this.ExcludeFiles_radioButton.TabIndex = 5;
            this.ExcludeFiles_radioButton.Text = "排除文件设置";
            this.ExcludeFiles_radioButton.UseVisualStyleBackColor = true;
            this.ExcludeFiles_radioButton.CheckedChanged += new System.EventHandler( this.RadioButton_CheckedChanged );
            // 
            // MultiVersionFiles_radioButton
            // 
            this.MultiVersionFiles_radioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MultiVersionFiles_radioButton.AutoSize = true;
            this.MultiVersionFiles_radioButton.Location = new System.Drawing.Point( 10, 79 );
            this.MultiVersionFiles_radioButton.Name = "MultiVersionFiles_radioButton";
            this.MultiVersionFiles_radioButton.Size = new System.Drawing.Size( 140, 25 );
            this.MultiVersionFiles_radioButton.TabIndex = 4;
            this.MultiVersionFiles_radioButton.Text = "多版本文件列表";
            this.MultiVersionFiles_radioButton.UseVisualStyleBackColor = true;
            this.MultiVersionFiles_radioButton.CheckedChanged += new System.EventHandler( this.RadioButton_CheckedChanged );
            // 
            // AllFiles_radioButton
            // 
            this.AllFiles_radioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.AllFiles_radioButton.AutoSize = true;
            this.AllFiles_radioButton.Checked = true;
            this.AllFiles_radioButton.Location = new System.Drawing.Point( 10, 48 );
            this.AllFiles_radioButton.Name = "AllFiles_radioButton";
            this.AllFiles_radioButton.Size = new System.Drawing.Size( 124, 25 );
            this.AllFiles_radioButton.TabIndex = 3;
            this.AllFiles_radioButton.TabStop = true;
            this.AllFiles_radioButton.Text = "全部文件列表";
            this.AllFiles_radioButton.UseVisualStyleBackColor = true;
            this.AllFiles_radioButton.CheckedChanged += new System.EventHandler( this.RadioButton_CheckedChanged );
            // 
            // ToRecycle_checkBox
            // 
            this.ToRecycle_checkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ToRecycle_checkBox.AutoSize = true;
            this.ToRecycle_checkBox.Checked = true;
            this.ToRecycle_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToRecycle_checkBox.Location = new System.Drawing.Point( 25, 711 );
            this.ToRecycle_checkBox.Name = "ToRecycle_checkBox";
            this.ToRecycle_checkBox.Size = new System.Drawing.Size( 125, 25 );
            this.ToRecycle_checkBox.TabIndex = 2;
            this.ToRecycle_checkBox.Text = "删除到回收站";
            this.ToRecycle_checkBox.UseVisualStyleBackColor = true;
            // 
            // StartTask_button
            // 
            this.StartTask_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.StartTask_button.Location = new System.Drawing.Point( 10, 742 );
            this.StartTask_button.Name = "StartTask_button";
            this.StartTask_button.Size = new System.Drawing.Size( 149, 32 );
            this.StartTask_button.TabIndex = 1;
            this.StartTask_button.Text = "删除打勾文件";
            this.StartTask_button.UseVisualStyleBackColor = true;
            this.StartTask_button.Click += new System.EventHandler( this.StartTask_button_Click );
            // 
            // ReLoad_button
            // 
            this.ReLoad_button.Location = new System.Drawing.Point( 10, 10 );
            this.ReLoad_button.Name = "ReLoad_button";
            this.ReLoad_button.Size = new System.Drawing.Size( 149, 32 );
            this.ReLoad_button.TabIndex = 0;
            this.ReLoad_button.Text = "刷新文件列表";
            this.ReLoad_button.UseVisualStyleBackColor = true;
            this.ReLoad_button.Click += new System.EventHandler( this.ReLoad_button_Click );
            // 
            // AllFiles_listView
            // 
            this.AllFiles_listView.CheckBoxes = true;
            this.AllFiles_listView.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.File_Header,
            this.Name_Header,
            this.Version_Header,
            this.Size_Header,
            this.Time_Header} );
            this.AllFiles_listView.ContextMenuStrip = this.ListView_Menu;
            this.AllFiles_listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AllFiles_listView.FullRowSelect = true;
            this.AllFiles_listView.GridLines = true;
            this.AllFiles_listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.AllFiles_listView.HideSelection = false;
            this.AllFiles_listView.Location = new System.Drawing.Point( 3, 25 );
            this.AllFiles_listView.Margin = new System.Windows.Forms.Padding( 5 );
            this.AllFiles_listView.Name = "AllFiles_listView";
            this.AllFiles_listView.Size = new System.Drawing.Size( 1156, 729 );
            this.AllFiles_listView.TabIndex = 3;
            this.AllFiles_listView.UseCompatibleStateImageBehavior = false;
            this.AllFiles_listView.View = System.Windows.Forms.View.Details;
            this.AllFiles_listView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler( this.ListView_ItemChecked );
            this.AllFiles_listView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler( this.ListView_ItemSelectionChanged );
            // 
            // File_Header
            // 
            this.File_Header.Text = "文件相对路径";
            this.File_Header.Width = 491;
            // 
            // Name_Header
            // 
            this.Name_Header.Text = "名称";
            this.Name_Header.Width = 117;
            // 
            // Version_Header
            // 
            this.Version_Header.Text = "版本";
            this.Version_Header.Width = 153;
            // 
            // Size_Header
            // 
            this.Size_Header.Text = "大小";
            // 
            // Time_Header
            // 
            this.Time_Header.Text = "修改日期";
            this.Time_Header.Width = 356;
            // 
            // RootDir_textBox
            // 
            this.RootDir_textBox.Controls.Add( this.RootDir_button );
            this.RootDir_textBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.RootDir_textBox.Location = new System.Drawing.Point( 171, 0 );
            this.RootDir_textBox.Margin = new System.Windows.Forms.Padding( 5 );
            this.RootDir_textBox.Name = "RootDir_textBox";
            this.RootDir_textBox.Size = new System.Drawing.Size( 1162, 29 );
            this.RootDir_textBox.TabIndex = 4;
            // 
            // RootDir_button
            // 
            this.RootDir_button.Dock = System.Windows.Forms.DockStyle.Right;
            this.RootDir_button.Location = new System.Drawing.Point( 1133, 0 );
            this.RootDir_button.Margin = new System.Windows.Forms.Padding( 5 );
            this.RootDir_button.Name = "RootDir_button";
            this.RootDir_button.Size = new System.Drawing.Size( 25, 25 );
            this.RootDir_button.TabIndex = 5;
            this.RootDir_button.Text = ".";
            this.RootDir_button.UseVisualStyleBackColor = true;
            this.RootDir_button.Click += new System.EventHandler( this.RootDir_button_Click );
            // 
            // AllFiles_groupBox
            // 
            this.AllFiles_groupBox.Controls.Add( this.AllFiles_listView );
            this.AllFiles_groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AllFiles_groupBox.Location = new System.Drawing.Point( 171, 29 );
            this.AllFiles_groupBox.Name = "AllFiles_groupBox";
            this.AllFiles_groupBox.Size = new System.Drawing.Size( 1162, 757 );
            this.AllFiles_groupBox.TabIndex = 5;
            this.AllFiles_groupBox.TabStop = false;
            this.AllFiles_groupBox.Text = "全部文件列表:";
            // 
            // MultiVersionFiles_groupBox
            // 
            this.MultiVersionFiles_groupBox.Controls.Add( this.MultiVersionFiles_listView );
            this.MultiVersionFiles_groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MultiVersionFiles_groupBox.Location = new System.Drawing.Point( 171, 29 );
            this.MultiVersionFiles_groupBox.Name = "MultiVersionFiles_groupBox";
            this.MultiVersionFiles_groupBox.Size = new System.Drawing.Size( 1162, 757 );
            this.MultiVersionFiles_groupBox.TabIndex = 6;
            this.MultiVersionFiles_groupBox.TabStop = false;
            this.MultiVersionFiles_groupBox.Text = "有多个版本的文件列表:";
            // 
            // MultiVersionFiles_listView
            // 
            this.MultiVersionFiles_listView.CheckBoxes = true;
            this.MultiVersionFiles_listView.ContextMenuStrip = this.ListView_Menu;
            this.MultiVersionFiles_listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MultiVersionFiles_listView.FullRowSelect = true;
            this.MultiVersionFiles_listView.GridLines = true;
            this.MultiVersionFiles_listView.HideSelection = false;
            this.MultiVersionFiles_listView.Location = new System.Drawing.Point( 3, 25 );
            this.MultiVersionFiles_listView.Margin = new System.Windows.Forms.Padding( 5 );
            this.MultiVersionFiles_listView.Name = "MultiVersionFiles_listView";
            this.MultiVersionFiles_listView.Size = new System.Drawing.Size( 1156, 729 );
            this.MultiVersionFiles_listView.TabIndex = 3;
            this.MultiVersionFiles_listView.UseCompatibleStateImageBehavior = false;
            this.MultiVersionFiles_listView.View = System.Windows.Forms.View.Details;
            this.MultiVersionFiles_listView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler( this.ListView_ItemChecked );
            // 
            // ExcludeFiles_groupBox
            // 
            this.ExcludeFiles_groupBox.Controls.Add( this.ExcludeFiles_textBox );
            this.ExcludeFiles_groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExcludeFiles_groupBox.Location = new System.Drawing.Point( 171, 29 );
            this.ExcludeFiles_groupBox.Name = "ExcludeFiles_groupBox";
            this.ExcludeFiles_groupBox.Size = new System.Drawing.Size( 1162, 757 );
            this.ExcludeFiles_groupBox.TabIndex = 7;
            this.ExcludeFiles_groupBox.TabStop = false;
            this.ExcludeFiles_groupBox.Text = "刷新文件列表时排除下列文件，每行一个，部分匹配成功就不显示。";
            // 
            // ExcludeFiles_textBox
            // 
            this.ExcludeFiles_textBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExcludeFiles_textBox.Location = new System.Drawing.Point( 3, 25 );
            this.ExcludeFiles_textBox.Multiline = true;
            this.ExcludeFiles_textBox.Name = "ExcludeFiles_textBox";
            this.ExcludeFiles_textBox.Size = new System.Drawing.Size( 1156, 729 );
            this.ExcludeFiles_textBox.TabIndex = 4;
            // 
            // 打开文件所在的位置IToolStripMenuItem
            // 
            this.打开文件所在的位置IToolStripMenuItem.MergeIndex = 20;
            this.打开文件所在的位置IToolStripMenuItem.Name = "打开文件所在的位置IToolStripMenuItem";
            this.打开文件所在的位置IToolStripMenuItem.Size = new System.Drawing.Size( 196, 22 );
            this.打开文件所在的位置IToolStripMenuItem.Text = "打开文件所在的位置(&I)";
            this.打开文件所在的位置IToolStripMenuItem.Click += new System.EventHandler( this.ListView_MenuItem_Click );
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size( 193, 6 );
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 10F, 21F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 1333, 786 );
            this.Controls.Add( this.AllFiles_groupBox );
            this.Controls.Add( this.MultiVersionFiles_groupBox );
            this.Controls.Add( this.ExcludeFiles_groupBox );
            this.Controls.Add( this.RootDir_textBox );
            this.Controls.Add( this.Left_panel );
            this.Font = new System.Drawing.Font( "微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.Margin = new System.Windows.Forms.Padding( 5 );
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.MainForm_FormClosing );
            this.Shown += new System.EventHandler( this.MainForm_Shown );
            this.ResizeEnd += new System.EventHandler( this.MainForm_ResizeEnd );
            this.ListView_Menu.ResumeLayout( false );
            this.Left_panel.ResumeLayout( false );
            this.Left_panel.PerformLayout();
            this.RootDir_textBox.ResumeLayout( false );
            this.AllFiles_groupBox.ResumeLayout( false );
            this.MultiVersionFiles_groupBox.ResumeLayout( false );
            this.ExcludeFiles_groupBox.ResumeLayout( false );
            this.ExcludeFiles_groupBox.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Panel Left_panel;
        private System.Windows.Forms.Button StartTask_button;
        private System.Windows.Forms.TextBox RootDir_textBox;
        private System.Windows.Forms.ListView AllFiles_listView;
        private System.Windows.Forms.ColumnHeader File_Header;
        private System.Windows.Forms.ColumnHeader Time_Header;
        private System.Windows.Forms.GroupBox AllFiles_groupBox;
        private System.Windows.Forms.ColumnHeader Name_Header;
        private System.Windows.Forms.Button ReLoad_button;
        private System.Windows.Forms.Button RootDir_button;
        private System.Windows.Forms.ColumnHeader Version_Header;
        private System.Windows.Forms.RadioButton MultiVersionFiles_radioButton;
        private System.Windows.Forms.RadioButton AllFiles_radioButton;
        private System.Windows.Forms.GroupBox MultiVersionFiles_groupBox;
        private System.Windows.Forms.ListView MultiVersionFiles_listView;
        private System.Windows.Forms.RadioButton ExcludeFiles_radioButton;
        private System.Windows.Forms.GroupBox ExcludeFiles_groupBox;
        private System.Windows.Forms.TextBox ExcludeFiles_textBox;
        private System.Windows.Forms.ContextMenuStrip ListView_Menu;
        private System.Windows.Forms.ToolStripMenuItem DeleteItem_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExcludeFile_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExcludeDir_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExcludeDirFile_MenuItem;
        private System.Windows.Forms.ColumnHeader Size_Header;
        private System.Windows.Forms.ToolStripMenuItem CheckedTrue_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem CheckedFalse_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem CheckedNot_MenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 打开文件所在的位置IToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private CheckBox ToRecycle_checkBox;
    }
}
