// Stand-in for the REX framework's window and note view (REX.Common), which the host gives the
// module and which are not to be had here. The window shows the extension's layout as a tree of
// groups and pages, the selected page's dialog, and a menu with Open..., Save..., Print and Close.
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace REX.Common;

public class REXExtensionForm : Form
{
    readonly REXExtension extension;
    readonly MenuStrip menu = new MenuStrip();
    readonly TreeView tree = new TreeView { Dock = DockStyle.Left, Width = 170, HideSelection = false };
    readonly Panel page = new Panel { Dock = DockStyle.Fill, AutoScroll = true };

    public REXExtensionForm(REXExtension Ext)
    {
        extension = Ext;
        Text = Ext.System.Caption;
        ClientSize = new Size(820, 640);
        menu.Items.Add(MenuItem("ToolStripMenuItemOpen", "Open...", Open));
        menu.Items.Add(MenuItem("ToolStripMenuItemSave", "Save...", Save));
        menu.Items.Add(MenuItem("ToolStripMenuItemPrint", "Print", Print));
        menu.Items.Add(MenuItem("ToolStripMenuItemClose", "Close", Close));

        tree.ImageList = new ImageList();
        foreach (REXLayoutItem item in Ext.Layout.Items)
        {
            if (item.Type == REXLayoutItem.LayoutType.LYT_Group)
            {
                tree.Nodes.Add(item.Name, item.Name);
                continue;
            }
            TreeNode node = tree.Nodes[item.Parent].Nodes.Add(item.Name, item.Text);
            node.Tag = item;
            if (item.Image != null)
            {
                tree.ImageList.Images.Add(item.Image);
                node.ImageIndex = node.SelectedImageIndex = tree.ImageList.Images.Count - 1;
            }
            if (item.Dialog != null)
                page.Controls.Add(item.Dialog);
        }
        page.Controls.Add(Ext.UI.GetNoteWebBrowser());
        tree.ExpandAll();
        tree.AfterSelect += (sender, e) =>
        {
            if (e.Node.Tag is REXLayoutItem item && item != extension.Layout.Current)
                extension.Layout.SelectLayout(item.Name);
        };

        Controls.Add(page);
        Controls.Add(tree);
        Controls.Add(menu);
        MainMenuStrip = menu;
        Ext.Layout.Changed += ShowPage;
        ShowPage();
    }

    static ToolStripMenuItem MenuItem(string name, string text, System.Action action)
    {
        ToolStripMenuItem item = new ToolStripMenuItem(text) { Name = name };
        item.Click += (sender, e) => action();
        return item;
    }

    /// <summary>
    /// Shows the selected page's dialog, or the note view for a page with no dialog, and
    /// disables the menu items that the page lists.
    /// </summary>
    void ShowPage()
    {
        REXLayoutItem current = extension.Layout.Current;
        Control shown = (Control)current.Dialog ?? extension.UI.GetNoteWebBrowser();
        foreach (Control control in page.Controls)
            control.Visible = control == shown;
        foreach (ToolStripMenuItem item in menu.Items)
            item.Enabled = !current.DisableCommands.Contains(item.Name);
        tree.SelectedNode = tree.Nodes.Find(current.Name, true).FirstOrDefault();
        if (IsHandleCreated)
            extension.OnUpdateDialogs();
    }

    protected override void OnShown(System.EventArgs e)
    {
        base.OnShown(e);
        extension.OnUpdateDialogs();
    }

    void Open()
    {
        using OpenFileDialog dialog = new OpenFileDialog { Filter = DataFilter };
        if (dialog.ShowDialog(this) == DialogResult.OK)
            extension.GetData().Load(dialog.FileName);
    }

    void Save()
    {
        using SaveFileDialog dialog = new SaveFileDialog { Filter = DataFilter };
        if (dialog.ShowDialog(this) == DialogResult.OK)
            extension.GetData().Save(dialog.FileName);
    }

    const string DataFilter = "Module data (*.rex)|*.rex|All files (*.*)|*.*";

    void Print()
    {
        REXCommand command = new REXCommand(REXCommandType.Custom, "Print");
        extension.Command(ref command);
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        e.Cancel = !extension.OnCanClose(REXCanCloseType.Close);
        base.OnFormClosing(e);
    }

    protected override void OnFormClosed(FormClosedEventArgs e)
    {
        extension.OnClose();
        base.OnFormClosed(e);
    }
}

public class REXUI
{
    REXNoteView noteView;

    public void LoadNoteUrl(string path) => GetNoteWebBrowser().Load(path);

    public REXNoteView GetNoteWebBrowser() => noteView ??= new REXNoteView();
}

/// <summary>
/// Shows the text of a calculation note, a single-file web archive.
/// </summary>
public class REXNoteView : TextBox
{
    string path;

    public REXNoteView()
    {
        Multiline = true;
        ReadOnly = true;
        ScrollBars = ScrollBars.Both;
        Dock = DockStyle.Fill;
    }

    internal void Load(string path)
    {
        this.path = path;
        Refresh();
    }

    /// <summary>
    /// Reads the note file again: its HTML, one line a header, line or block.
    /// </summary>
    public override void Refresh()
    {
        if (path != null)
        {
            string html = File.ReadAllText(path);
            int start = html.IndexOf("<html>");
            html = html.Substring(start, html.IndexOf("</html>") - start);
            string text = WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", "\n"));
            Lines = text.Split('\n').Select(line => line.Trim()).Where(line => line != "").ToArray();
        }
        base.Refresh();
    }

    /// <summary>
    /// Opens the print dialog, and prints the note's text when it is accepted.
    /// </summary>
    public void ShowPrintDialog()
    {
        string[] lines = Lines;
        int next = 0;
        using PrintDocument document = new PrintDocument();
        document.PrintPage += (sender, e) =>
        {
            float y = e.MarginBounds.Top;
            for (; next < lines.Length && y + Font.Height <= e.MarginBounds.Bottom; next++, y += Font.Height)
                e.Graphics.DrawString(lines[next], Font, Brushes.Black, e.MarginBounds.Left, y);
            e.HasMorePages = next < lines.Length;
        };
        using PrintDialog dialog = new PrintDialog { Document = document };
        if (dialog.ShowDialog() == DialogResult.OK)
            document.Print();
    }
}
