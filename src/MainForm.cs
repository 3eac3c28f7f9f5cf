/*
 * Scans a chosen folder tree and lists each file whose relative path no exclusion line matches.
 * For every file it derives a base Name and a numeric Version from the file name, and for .exe and
 * .dll files also from the file version attributes. Files sharing a Name next to each other in the
 * sorted listing form groups, which are copied into a second list where every member but the
 * highest version is checked. Both rows of a file share one MyFileInfo, so a check in either list
 * is mirrored to the other, and deletion reads the checks from the full list. The root folder and
 * exclusion lines are loaded from the exe config when the form is shown and written back when it
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace FileVersionManage {
    public partial class MainForm : Form {

        //自身路径
        private readonly string SelfPath = new yg.SelfEx().Dir;
        //排除文件列表第一行
        private string ExcludeFilesFristText;
        //文件夹根目录
        private string RootDir;

        //构造函数
        public MainForm() {
            InitializeComponent();
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            Text = $"{Application.ProductName} v{Application.ProductVersion} www.52pojie.cn";

            //把表头clone一个添加到多版本文件列表上
            MultiVersionFiles_listView.Columns.AddRange(new ColumnHeader[] {
                 (ColumnHeader)File_Header.Clone(), (ColumnHeader)Name_Header.Clone(),
                (ColumnHeader)Version_Header.Clone(), (ColumnHeader)Size_Header.Clone(),
                (ColumnHeader)Time_Header.Clone(),
            });
        }

        //显示窗口之后
        private void MainForm_Shown(object sender, EventArgs e) {
            //加载设置
            AppSettingsSection AppSettings = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings;
            // The appSettings section's File attribute is reused to hold the last root folder; if
            // that folder no longer exists, the program's own folder is used instead.
            RootDir_textBox.Text = AppSettings.File;
            if (!Directory.Exists(RootDir_textBox.Text)) {
                RootDir_textBox.Text = SelfPath;
            }

            // Exclusion lines are stored as setting keys with null values, so each key becomes one
            // line here; empty keys, which blank lines produce on save, are skipped.
            ExcludeFiles_textBox.Text = string.Concat(AppSettings.Settings.AllKeys.Where(Key => Key != "").Select(Key => Key + "\r\n"));
            // desktop.ini is appended once, unless some existing line already matches it under the
            // IgnoreCaseContains mode.
            if (!yg.Str.Matchs(ExcludeFiles_textBox.Text, yg.Str.MatchMode.IgnoreCaseContains, new string[] { "desktop.ini" })) {
                ExcludeFiles_textBox.AppendText("desktop.ini\r\n");
            }
            // This snapshot lets FormClosing rewrite the settings only when the user edited the
            // exclusion text.
            ExcludeFilesFristText = ExcludeFiles_textBox.Text;

            // The first scan runs here rather than in the constructor, so it sees the loaded
            // folder and exclusion lines.
            ReLoad_button_Click(sender, e);

            File_Header.AutoResize(ColumnHeaderAutoResizeStyle.None);
            Time_Header.AutoResize(ColumnHeaderAutoResizeStyle.None);
        }

        //窗口关闭中
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
            //保存设置
            Configuration Config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            AppSettingsSection AppSettings = Config.AppSettings;
            // Choosing the program's own folder leaves the stored path as it was, so the next
            // start falls back to it anyway.
            if (RootDir_textBox.Text != SelfPath && RootDir_textBox.Text != AppSettings.File) {
                AppSettings.File = RootDir_textBox.Text;
            }
            if(ExcludeFilesFristText != ExcludeFiles_textBox.Text) {
                // All keys are replaced in the order of the text box lines.
                AppSettings.Settings.Clear();
                foreach (var Line in ExcludeFiles_textBox.Lines) {
                    AppSettings.Settings.Add(Line, null);
                }
            }
            // Writes the exe config even when nothing changed.
            Config.Save();
        }

        //窗口改变大小结束之后
        private void MainForm_ResizeEnd(object sender, EventArgs e) {
            ListView_Resize(AllFiles_listView);
            ListView_Resize(MultiVersionFiles_listView);
        }

        //列表项勾选状态改变后
        private void ListView_ItemChecked(object sender, ItemCheckedEventArgs e) {
            // Tag holds the same MyFileInfo in both lists, so checking a row in one list also sets
            // its twin in the other.
            ListView_SetChecked((MyFileInfo)e.Item.Tag, e.Item.Checked);
        }

        //阻尼调整列宽度
        private void ListView_Resize(ListView view) {
            // A hidden list is skipped; switching panels calls this again once the new list is
            // visible.
            if (!view.Visible) { return; }

            ListView.ColumnHeaderCollection Cols = view.Columns;
            // Columns 1 and up are fitted to their content, and column 0 (the relative path) takes
            // the rest of the width, less a fixed reserve of 21. Example: a width of 1156 with
            // fitted columns of 100, 80, 60 and 150 gives 21 + 390 = 411, so column 0 gets 745.
            int Cols_W = 17 + 4;
            for (int i = Cols.Count - 1; i > 0; i--) {
                Cols[i].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                Cols_W += Cols[i].Width;
            }
            Cols[0].Width = view.Width - Cols_W;
        }

        //设置列表项的勾选状态
        private void ListView_SetChecked(MyFileInfo info, bool Checked) {
            if (info.ViewItem != null) {
                info.ViewItem.Checked = Checked;
                // The colour marks rows queued for deletion, and the twin row gets the same
                // colour.
                info.ViewItem.BackColor = Checked ? Color.CadetBlue : Color.White;
                if (info.ViewItem2 != null) {
                    info.ViewItem2.Checked = Checked;
                    info.ViewItem2.BackColor = info.ViewItem.BackColor;
                }
            }
        }

        //点击刷新文件列表按钮
        private void ReLoad_button_Click(object sender, EventArgs e) {
            // Deletion and Open Location join paths to this captured RootDir, not to the text box,
            // so an edited path takes effect only after a reload.
            RootDir = RootDir_textBox.Text;
            string NameTag = null;
            ListViewItem viewItem = null;
            List<ListViewItem> viewItemTemp = new List<ListViewItem>();

            List<FileInfo> FilesInfo;
            try {
                DirectoryInfo DirInfo = new DirectoryInfo(RootDir);
                // Sorting by directory and then by name, ignoring case, places files of one folder
                // that share a base Name next to each other, which the grouping below depends on.
                FilesInfo = DirInfo.EnumerateFiles("*.*", SearchOption.AllDirectories)
                    .OrderBy(f => f.DirectoryName, StringComparer.OrdinalIgnoreCase).ThenBy(f => f.Name, StringComparer.OrdinalIgnoreCase).ToList();
            } catch (Exception ex) {
                // A missing or unreadable folder leaves both lists empty, so no row of an earlier
                // folder is deleted under the new RootDir.
                FilesInfo = new List<FileInfo>();
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Redraw of both lists is suspended until EndUpdate at the end of the method.
            AllFiles_listView.BeginUpdate();
            AllFiles_listView.Items.Clear();
            MultiVersionFiles_listView.BeginUpdate();
            MultiVersionFiles_listView.Items.Clear();

            foreach (var FileInfo in FilesInfo) {
                string FileName = yg.PathEx.GetFileRelativePath(FileInfo.FullName, RootDir);
                // An excluded file is skipped entirely, so it has no row in either list and can
                // never be deleted.
                if (yg.Str.Matchs(FileName, yg.Str.MatchMode.IgnoreCaseEmptyContains, ExcludeFiles_textBox.Lines)) {
                    continue;
                }
                MyFileInfo info = new MyFileInfo(FileInfo);

                // Column 0 holds the path relative to RootDir; the delete and Open Location
                // handlers rebuild the full path from this text.
                ListViewItem item = new ListViewItem(new string[] {
                    FileName, info.Name, info.VerStr,
                    yg.Long.ToMaxUnitStr(FileInfo.Length),
                    FileInfo.LastWriteTime.ToString("yyyy/MM/dd HH:mm:ss"),
                }) { Tag = info, };

                info.ViewItem = item;

                //判断是否同一文件不同版本
                if (NameTag == info.Name) {
                    // Groups form among files in enumeration order, with unversioned files of
                    // other names between them left out. NameTag is set only by a file with
                    // Version > 0, so viewItem, the last row with this Name, is not null here. A
                    // ListViewItem belongs to one ListView only, so the second list gets a clone
                    // that keeps the same MyFileInfo in Tag.
                    viewItemTemp.Add((ListViewItem)viewItem.Clone());
                } else {
                    // Only versioned files can start a group. Unversioned files leave NameTag and
                    // the open group as they were.
                    if (info.Version > 0) {
                        NameTag = info.Name;
                        // The new Name closes the previous group. Example: "a 1.0.zip", "a
                        // 2.0.zip", "b 1.0.zip" in order; a1 sets NameTag "a", a2 queues a clone
                        // of a1, and b1 flushes [a1, a2] before NameTag becomes "b".
                        AddMultiVersionFiles(viewItemTemp, viewItem);
                    }
                }
                
                AllFiles_listView.Items.Add(item);
                // viewItem always points at the latest row of the current NameTag, and that row
                // becomes a group's last member when the group is flushed.
                if (NameTag == info.Name) { viewItem = item; }
            }
            // Flushes the group still open when enumeration ends.
            AddMultiVersionFiles(viewItemTemp, viewItem);

            // Column widths are computed before redraw resumes, so the lists are painted once at
            // their final size.
            MainForm_ResizeEnd(sender, e);
            AllFiles_listView.EndUpdate();
            MultiVersionFiles_listView.EndUpdate();
        }

        //把一组多版本文件添加到多版本文件列表, 勾选最高版本以外的文件
        private void AddMultiVersionFiles(List<ListViewItem> viewItemTemp, ListViewItem viewItem) {
            ulong MaxVersion;
            ListViewItem MaxVersionItem = null;
            // A versioned file of a different Name or the end of the files ends the group.
            // viewItem, the last file of the group's Name, is its last member and is added here
            // before marking.
            if (viewItemTemp.Count > 0) {
                viewItemTemp.Add((ListViewItem)viewItem.Clone());
                // Only a strictly greater Version replaces the maximum, so among equal top
                // versions the first in list order stays unchecked.
                MaxVersion = 0;
                //把最高版本的标记为不勾选
                foreach (ListViewItem item in viewItemTemp) {
                    MyFileInfo info = (MyFileInfo)item.Tag;
                    if (info.Version > MaxVersion) {
                        MaxVersionItem = item;
                        MaxVersion = info.Version;
                    }
                    // ViewItem2 links the clone back to its MyFileInfo so that later check changes
                    // reach both rows.
                    info.ViewItem2 = item;
                    MultiVersionFiles_listView.Items.Add(item);
                    ListView_SetChecked(info, true);
                }
                // Every member is checked first and then the highest version is unchecked; with
                // versions 1.0, 1.5 and 2.0, only 2.0 is kept.
                ListView_SetChecked((MyFileInfo)MaxVersionItem.Tag, false);
                viewItemTemp.Clear();
            }
        }

        //选择目录按钮
        private void RootDir_button_Click(object sender, EventArgs e) {
            // The dialog only updates the text box; the lists change when Reload is pressed.
            using (FolderBrowserDialog dialog = new FolderBrowserDialog {
                ShowNewFolderButton = false,
                SelectedPath = RootDir,
            }) {
                if (dialog.ShowDialog() == DialogResult.OK) {
                    RootDir_textBox.Text = dialog.SelectedPath;
                }
            }
        }

        //点击删除勾选文件
        private void StartTask_button_Click(object sender, EventArgs e) {
            List<string> NeedDelete = new List<string>();
            // Only the full list is scanned; checks made in the multi-version list are already
            // mirrored here through ListView_SetChecked.
            foreach (ListViewItem item in AllFiles_listView.Items) {
                if (item.Checked) {
                    string FilePath = Path.Combine(RootDir, item.Text);
                    // Paths already gone from disk are left out, and when nothing remains, no
                    // delete and no reload happen.
                    if (File.Exists(FilePath)) {
                        NeedDelete.Add(FilePath);
                    }
                }
            }
            if (NeedDelete.Count > 0) {
                yg.FileEx.Delete(ToRecycle_checkBox.Checked, NeedDelete.ToArray());
                // Rescanning after deletion rebuilds both lists and the groups from what is left.
                ReLoad_button_Click(sender, e);
            }
        }

        //切换面板
        private void RadioButton_CheckedChanged(object sender, EventArgs e) {
            // All three group boxes are docked to fill the same area, so exactly one is made
            // visible.
            if (AllFiles_radioButton.Checked) {
                AllFiles_groupBox.Visible = true;
                MultiVersionFiles_groupBox.Visible = false;
                ExcludeFiles_groupBox.Visible = false;
            } else if (MultiVersionFiles_radioButton.Checked) {
                AllFiles_groupBox.Visible = false;
                MultiVersionFiles_groupBox.Visible = true;
                ExcludeFiles_groupBox.Visible = false;
            } else {
                AllFiles_groupBox.Visible = false;
                MultiVersionFiles_groupBox.Visible = false;
                ExcludeFiles_groupBox.Visible = true;
            }
            MainForm_ResizeEnd(sender, e);
        }

        //表格右键菜单点击项目
        private void ListView_MenuItem_Click(object sender, EventArgs e) {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // SourceControl tells which of the two lists the menu was opened on.
            ListView listView = (ListView)ListView_Menu.SourceControl;

            // MergeIndex, set per item in the designer, serves as the command code: 20 opens the
            // file location, values below 10 act on selected rows, and 10 to 12 change checks.
            if (item.MergeIndex == 20) {
                // Tag holds the item of the latest selection change, as recorded at 733.
                var viewItem = (ListViewItem)ListView_Menu.Tag;
                if (viewItem != null) {
                    // Explorer's /select switch opens the folder with the file highlighted.
                    Process.Start("Explorer.exe", "/select,\"" + yg.PathEx.GetFileCombineDir(viewItem.Text, RootDir) + "\"");
                }
            } else if (item.MergeIndex < 10) {
                foreach (ListViewItem viewItem in listView.SelectedItems) {
                    MyFileInfo info = (MyFileInfo)viewItem.Tag;
                    string txt = null;
                    switch (item.MergeIndex) {
                        // Code 0 (remove from list) sets no text, so it only removes rows; 1 adds
                        // the bare file name and 3 the full relative path.
                        case 1: txt = info.FileName; break;
                        case 2: txt = yg.PathEx.GetFileDir(viewItem.Text, 1); break;
                        case 3: txt = viewItem.Text; break;
                    }
                    if (txt != null) {
                        ExcludeFiles_textBox.AppendText(yg.Str.AddLine(txt, null));
                    }
                    // Rows leave both lists only, so the file is no longer deleted. It stays on
                    // disk, and an added exclusion applies at the next reload.
                    if (info.ViewItem != null) {
                        if (info.ViewItem2 != null) {
                            MultiVersionFiles_listView.Items.Remove(info.ViewItem2);
                        }
                        AllFiles_listView.Items.Remove(info.ViewItem);
                    }
                }
            } else {
                // Each check change raises ItemChecked, so the twin rows in the other list follow.
                foreach (ListViewItem viewItem in listView.Items) {
                    switch (item.MergeIndex) {
                        case 10: viewItem.Checked = true; break;
                        case 11: viewItem.Checked = false; break;
                        case 12: viewItem.Checked = !viewItem.Checked; break;
                    }
                }
            }
        }

        //记录项目选择更改
        private void ListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) {
            ListView_Menu.Tag = e.Item;
        }

        //文件信息
        private class MyFileInfo {
            //名称
            public string Name;
            //文件名
            public string FileName;
            //版本号
            public string VerStr;
            //版本号
            public string VerStr2;
            //版本号LN
            public ulong Version;
            //修改时间
            public DateTime Time;
            //列表项
            public ListViewItem ViewItem;
            //列表项
            public ListViewItem ViewItem2;

            public MyFileInfo(FileInfo info) {
                Time = info.LastWriteTime;
                VerStr = string.Empty;

                FileName = info.Name;
                string FileNameNoExt = yg.PathEx.GetFileNameNoExt(FileName);

                ulong VerLN;
                //从文件名中取版本号
                foreach (Match match in Regex.Matches(FileNameNoExt, @"\d+(\.\d+){0,3}")) {
                    try {
                        VerLN = yg.Str.ToVersionLong(match.Value);
                        if (VerLN > Version) {
                            Version = VerLN;
                            VerStr = match.Value;
                        }
                    } catch { }
                }
                //从文件属性中取版本号
                if ((VerStr == string.Empty || Version < 65535) &&
                    ".exe|.dll".IndexOf(yg.PathEx.GetFileExt(FileName).ToLower()) >= 0) {
                    var VerInfo = FileVersionInfo.GetVersionInfo(info.FullName);
                    VerLN = ((ulong)VerInfo.FileMajorPart << 48) + ((ulong)VerInfo.FileMinorPart << 32) +
                        ((ulong)VerInfo.FileBuildPart << 16) + ((ulong)VerInfo.FilePrivatePart);
                    if (VerLN > Version) {
                        Version = VerLN;
                        VerStr = string.Join(".", VerInfo.FileMajorPart, VerInfo.FileMinorPart,
                            VerInfo.FileBuildPart, VerInfo.FilePrivatePart);
                    }
                }
                // Name is the text before the version, with spaces, dots, dashes, underscores and
                // v or V trimmed from both ends; for "Tool_v1.2" with VerStr "1.2", "Tool_v"
                // becomes "Tool".
                Name = VerStr == string.Empty ? FileNameNoExt :
                    yg.Str.LeftStr(FileNameNoExt, VerStr, yg.Str.SplitMode.ErrorOutSrc).Trim(' ', '.', '-', '_', 'v', 'V');
                VerStr2 = Version.ToString("X16");
            }

        }
    }
}
