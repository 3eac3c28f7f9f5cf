using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using FileVersionManage;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

//每个测试在自己的临时目录里, 通过程序的配置文件打开 MainForm
public class MainFormTests : IDisposable {
    /// <summary>
    /// Each test gets its own folder under the temp path, so no test sees another test's files.
    /// </summary>
    private readonly string Root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "fvm-" + Guid.NewGuid().ToString("N"))).FullName;
    /// <summary>
    /// This is the config file of the test host itself. All tests rewrite it, which is why parallel
    /// runs are disabled.
    /// </summary>
    private readonly string ConfigPath = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
    private MainForm Form;

    public void Dispose() {
        Form?.Dispose();
        // The recursive delete also removes any subfolders a test created.
        Directory.Delete(Root, true);
    }

    //在临时目录里建立文件, 内容为文件名
    private void Files(params string[] names) {
        foreach (string name in names) {
            string path = Path.Combine(Root, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, name);
        }
    }

    //写入程序的配置文件 (dir 为 null 时不写 file 属性), 然后显示窗口
    private void Start(string dir, params string[] keys) {
        // The file attribute carries the root folder, and each add key becomes one exclusion line.
        new XElement("configuration", new XElement("appSettings",
            dir == null ? null : new XAttribute("file", dir),
            keys.Select(key => new XElement("add", new XAttribute("key", key))))).Save(ConfigPath);
        Form = new MainForm();
        Form.Show();
        // Runs the queued messages so the form finishes loading before the asserts.
        Application.DoEvents();
    }

    private T Get<T>(string name) where T : Control {
        // Find also searches nested panels. Single fails if a name is missing or appears twice.
        return (T)Form.Controls.Find(name, true).Single();
    }

    private ListView AllList => Get<ListView>("AllFiles_listView");
    private ListView MultiList => Get<ListView>("MultiVersionFiles_listView");
    private TextBox ExcludeBox => Get<TextBox>("ExcludeFiles_textBox");

    private static string[] Rows(ListView list, bool checkedOnly = false) {
        return list.Items.Cast<ListViewItem>().Where(item => !checkedOnly || item.Checked).Select(item => item.Text).ToArray();
    }

    private static string[] Row(ListView list, string text) {
        return list.Items.Cast<ListViewItem>().Single(item => item.Text == text).SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text).ToArray();
    }

    //像右键一样在列表上打开菜单 (WM_CONTEXTMENU), 点击菜单项
    private static void MenuClick(ListView list, string itemName) {
        // An lParam of -1 marks a keyboard-opened menu, so no mouse position is needed.
        Message msg = Message.Create(list.Handle, 0x007B, list.Handle, new IntPtr(-1));
        // WndProc is protected, so reflection sends the message to the list itself. That is what
        // sets SourceControl.
        typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { msg });
        Assert.Same(list, list.ContextMenuStrip.SourceControl);
        list.ContextMenuStrip.Items[itemName].PerformClick();
        // Closing it lets the next call open the menu afresh.
        list.ContextMenuStrip.Close();
    }

    private static void Select(ListView list, params string[] texts) {
        foreach (ListViewItem item in list.Items) {
            item.Selected = texts.Contains(item.Text);
        }
    }

    //模态窗口出现时对它执行 act
    private System.Windows.Forms.Timer OnDialog(Action<Form> act) {
        // The timer ticks inside the modal dialog's message loop, so it runs while PerformClick is
        // still blocked.
        var timer = new System.Windows.Forms.Timer { Interval = 200 };
        timer.Tick += (sender, e) => {
            // Any open form other than the main one is taken as the dialog.
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form != Form);
            if (dialog != null) {
                // Stopped before act, so the action runs only once.
                timer.Stop();
                act(dialog);
            }
        };
        timer.Start();
        // Returned so that the caller's using stops it even if no dialog ever appears.
        return timer;
    }

    [Fact]
    public void Start_ReadsFolderAndExclusionsFromConfig() {
        Files("a.txt", "sub/b.txt", "skip.txt", "desktop.ini");
        Start(Root, "skip");

        Assert.Equal(Root, Get<TextBox>("RootDir_textBox").Text);
        // desktop.ini is always added after the keys from the config.
        Assert.Equal("skip\r\ndesktop.ini\r\n", ExcludeBox.Text);
        Assert.Equal(new[] { "a.txt", "sub/b.txt" }, Rows(AllList));
    }

    [Fact]
    public void Refresh_ListsSubfoldersWithColumnsAndSkipsExclusions() {
        Files("Tool_v1.0.zip", "sub/deeper/a.txt", "Cache/x.tmp");
        // 1536 bytes must show as "1.5 KB" in the size column.
        File.WriteAllBytes(Path.Combine(Root, "Tool_v1.0.zip"), new byte[1536]);
        Start(Root);
        // "cache" must exclude the "Cache" folder regardless of case. The blank line must not
        // exclude everything, and "zzz" matches nothing.
        ExcludeBox.Text = "cache\r\n\r\nzzz\r\n";
        Get<Button>("ReLoad_button").PerformClick();

        Assert.Equal(new[] { "Tool_v1.0.zip", "sub/deeper/a.txt" }, Rows(AllList));
        string time = File.GetLastWriteTime(Path.Combine(Root, "Tool_v1.0.zip")).ToString("yyyy/MM/dd HH:mm:ss");
        Assert.Equal(new[] { "Tool_v1.0.zip", "Tool", "1.0", "1.5 KB", time }, Row(AllList, "Tool_v1.0.zip"));

        string shown = null;
        // A missing folder must bring up a message titled with the form's text and leave the list
        // empty.
        Get<TextBox>("RootDir_textBox").Text = Path.Combine(Root, "missing");
        using (OnDialog(dialog => { shown = dialog.Text; dialog.Close(); })) {
            Get<Button>("ReLoad_button").PerformClick();
        }
        Assert.Equal(Form.Text, shown);
        Assert.Empty(Rows(AllList));
    }

    [Fact]
    public void Versions_ComeFromNameOrExeFileVersion() {
        Files("tool_v2.1.zip", "pack-1.2.3.4.zip", "backup 20231225 v3.0.txt", "notes.txt");
        // This copy has no version in its name, so the file version of the executable is shown
        // instead.
        File.Copy(typeof(MainForm).Assembly.Location, Path.Combine(Root, "FileVersionManage.exe"));
        Start(Root);

        string[][] nameAndVersion = AllList.Items.Cast<ListViewItem>().Select(item => new[] { item.SubItems[1].Text, item.SubItems[2].Text }).ToArray();
        // Rows are sorted by name ignoring case. Only the text after "v" or "-" counts as the
        // version, so the date stays part of the name.
        Assert.Equal(new[] {
            new[] { "backup 20231225", "3.0" }, new[] { "FileVersionManage", "1.0.0.0" }, new[] { "notes", "" },
            new[] { "pack", "1.2.3.4" }, new[] { "tool", "2.1" },
        }, nameAndVersion);
    }

    [Fact]
    public void MultiVersion_GroupsAllButNewestCheckedAndMirrorsChecks() {
        // app files in yy and zz share a name, so they form one group across folders.
        Files("tool_v1.0.zip", "tool_v1.2.zip", "tool_v2.0.zip", "readme.txt", "yy/app-3.0.txt", "yy/app-3.1.txt", "yy/notes.txt", "zz/app-3.2.txt");
        Start(Root);

        Assert.Equal(new[] { "tool_v1.0.zip", "tool_v1.2.zip", "tool_v2.0.zip", "yy/app-3.0.txt", "yy/app-3.1.txt", "zz/app-3.2.txt" }, Rows(MultiList));
        Assert.Equal(new[] { "tool_v1.0.zip", "tool_v1.2.zip", "yy/app-3.0.txt", "yy/app-3.1.txt" }, Rows(AllList, true));
        Assert.Equal(Rows(AllList, true), Rows(MultiList, true));
        Assert.Equal(Color.CadetBlue, MultiList.Items[0].BackColor);

        // Here Items[2] of the group list is tool_v2.0.zip and Items[1] of all files is
        // tool_v1.0.zip. Each change must show in both lists.
        MultiList.Items[2].Checked = true;
        AllList.Items[1].Checked = false;
        Assert.Equal(new[] { "tool_v1.2.zip", "tool_v2.0.zip", "yy/app-3.0.txt", "yy/app-3.1.txt" }, Rows(AllList, true));
        Assert.Equal(Rows(AllList, true), Rows(MultiList, true));
    }

    [Fact]
    public void ChooseFolder_DialogStartsAtRootAndFillsBox() {
        Start(Root);
        TextBox box = Get<TextBox>("RootDir_textBox");
        box.Text = "elsewhere";
        // Accepting straight away keeps the dialog's start folder, which must be Root and not the
        // box text.
        using (OnDialog(dialog => ((Button)dialog.AcceptButton).PerformClick())) {
            Get<Button>("RootDir_button").PerformClick();
        }

        Assert.Equal(Root, box.Text);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void Delete_RemovesCheckedFilesAndRefreshes(bool toRecycle) {
        Files("tool_v1.0.zip", "tool_v2.0.zip", "keep.txt");
        Start(Root);
        Get<CheckBox>("ToRecycle_checkBox").Checked = toRecycle;
        // Only the checked older version is removed. The list is reloaded afterwards, both with
        // and without the recycle bin.
        Get<Button>("StartTask_button").PerformClick();

        Assert.Equal(new[] { "keep.txt", "tool_v2.0.zip" }, Directory.GetFiles(Root).Select(Path.GetFileName).OrderBy(name => name).ToArray());
        Assert.Equal(new[] { "keep.txt", "tool_v2.0.zip" }, Rows(AllList));
    }

    [Fact]
    public void ExclusionPanel_SwitchesPanelsAndAppliesAtRefresh() {
        Files("a.txt", "b.txt");
        Start(Root);
        Get<RadioButton>("ExcludeFiles_radioButton").Checked = true;
        Assert.True(Get<GroupBox>("ExcludeFiles_groupBox").Visible);
        Assert.False(Get<GroupBox>("AllFiles_groupBox").Visible);
        // Exclusion edits take effect only at the next reload.
        ExcludeBox.AppendText("B.TXT\r\n");
        Assert.Equal(new[] { "a.txt", "b.txt" }, Rows(AllList));

        Get<RadioButton>("MultiVersionFiles_radioButton").Checked = true;
        Assert.True(Get<GroupBox>("MultiVersionFiles_groupBox").Visible);
        Assert.False(Get<GroupBox>("ExcludeFiles_groupBox").Visible);
        Get<RadioButton>("AllFiles_radioButton").Checked = true;
        Assert.True(Get<GroupBox>("AllFiles_groupBox").Visible);
        Get<Button>("ReLoad_button").PerformClick();
        Assert.Equal(new[] { "a.txt" }, Rows(AllList));
    }

    [Fact]
    public void Menu_ChecksAllNoneOrInvertOnItsList() {
        Files("tool_v1.0.zip", "tool_v2.0.zip", "other.txt");
        Start(Root);
        Get<RadioButton>("MultiVersionFiles_radioButton").Checked = true;

        // Only grouped files are affected, so other.txt stays unchecked.
        MenuClick(MultiList, "CheckedTrue_MenuItem");
        Assert.Equal(new[] { "tool_v1.0.zip", "tool_v2.0.zip" }, Rows(AllList, true));
        MenuClick(MultiList, "CheckedFalse_MenuItem");
        Assert.Empty(Rows(AllList, true));
        MultiList.Items[0].Checked = true;
        MenuClick(MultiList, "CheckedNot_MenuItem");
        Assert.Equal(new[] { "tool_v2.0.zip" }, Rows(AllList, true));
        Assert.Equal(new[] { "tool_v2.0.zip" }, Rows(MultiList, true));
    }

    /// <summary>
    /// Each case gives a menu item and the text expected after desktop.ini. For ExcludeDir,
    /// root-level a.txt adds an empty line and sub/deeper/b.txt adds its first folder.
    /// </summary>
    [Theory]
    [InlineData("DeleteItem_MenuItem", "")]
    [InlineData("ExcludeFile_MenuItem", "a.txt\r\nb.txt\r\n")]
    [InlineData("ExcludeDir_MenuItem", "\r\nsub\r\n")]
    [InlineData("ExcludeDirFile_MenuItem", "a.txt\r\nsub/deeper/b.txt\r\n")]
    public void Menu_RemovesSelectedRowsAndAddsExclusion(string itemName, string added) {
        Files("a.txt", "sub/deeper/b.txt", "sub/c.txt");
        Start(Root);
        Select(AllList, "a.txt", "sub/deeper/b.txt");
        MenuClick(AllList, itemName);

        Assert.Equal(new[] { "sub/c.txt" }, Rows(AllList));
        Assert.Equal("desktop.ini\r\n" + added, ExcludeBox.Text);
        // Only the rows and the exclusions change, while all files stay on disk.
        Assert.Equal(3, Directory.GetFiles(Root, "*", SearchOption.AllDirectories).Length);
    }

    [Fact]
    public void Menu_RemovingFromMultiVersionListRemovesTwinFromAllFiles() {
        Files("tool_v1.0.zip", "tool_v2.0.zip");
        Start(Root);
        Get<RadioButton>("MultiVersionFiles_radioButton").Checked = true;
        Select(MultiList, "tool_v1.0.zip");
        MenuClick(MultiList, "DeleteItem_MenuItem");

        Assert.Equal(new[] { "tool_v2.0.zip" }, Rows(MultiList));
        Assert.Equal(new[] { "tool_v2.0.zip" }, Rows(AllList));
    }

    [Fact]
    public void Menu_OpensLocationInExplorer() {
        Files("sub/b.txt");
        string bin = Directory.CreateDirectory(Path.Combine(Root, "bin")).FullName, args = Path.Combine(bin, "args.txt");
        // This script, placed first on PATH, stands in for Explorer.exe and records its arguments.
        // It needs sh and chmod.
        File.WriteAllText(Path.Combine(bin, "Explorer.exe"), "#!/bin/sh\necho \"$@\" > \"" + args + "\"\n");
        Process.Start("chmod", "+x " + Path.Combine(bin, "Explorer.exe")).WaitForExit();
        string path = Environment.GetEnvironmentVariable("PATH");
        Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + path);
        try {
            Start(Root);
            Select(AllList, "sub/b.txt");
            MenuClick(AllList, "打开文件所在的位置IToolStripMenuItem");
            // The process runs on its own, so this waits up to about 10 seconds for output.
            for (int i = 0; i < 100 && !(File.Exists(args) && new FileInfo(args).Length > 0); i++) { Thread.Sleep(100); }
        } finally {
            // PATH is restored even when the test fails.
            Environment.SetEnvironmentVariable("PATH", path);
        }
        Assert.Equal("/select," + Path.Combine(Root, "sub/b.txt") + "\n", File.ReadAllText(args));
    }

    [Fact]
    public void Close_SavesChangedExclusionsInConfig() {
        // Without a file attribute, the root folder defaults to the program's own directory.
        Start(null, "old");
        Assert.Equal(Path.GetDirectoryName(Application.ExecutablePath), Get<TextBox>("RootDir_textBox").Text);
        ExcludeBox.Text = "new\r\ndesktop.ini\r\n";
        Form.Close();

        var settings = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings;
        // The trailing CRLF yields a final empty line, which is saved as an empty key.
        Assert.Equal(new[] { "new", "desktop.ini", "" }, settings.Settings.AllKeys);
    }

    [Fact]
    public void ColumnWidths_FitContentAndFirstTakesRestOnPanelSwitch() {
        Files("tool_v1.0.zip", "a_rather_long_folder_name/tool_v2.0.zip");
        Start(Root);
        foreach (string name in new[] { "MultiVersionFiles", "AllFiles" }) {
            Get<RadioButton>(name + "_radioButton").Checked = true;
            ListView list = Get<ListView>(name + "_listView");
            int others = list.Columns.Cast<ColumnHeader>().Skip(1).Sum(col => col.Width);
            // After a panel switch, the first column takes the list width minus 21 and minus the
            // other columns.
            Assert.Equal(list.Width - 21 - others, list.Columns[0].Width);
            Assert.True(list.Columns[1].Width > 0);
        }
    }
}
