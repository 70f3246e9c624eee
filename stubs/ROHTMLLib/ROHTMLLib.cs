// Stand-in for ROHTMLLib, the host's calculation-note document library, which is not to be had
// here. It holds only the members that src/ calls: a document is a tree of elements that is saved
// as a single-file web archive (MIME HTML) whose one part is the document's HTML.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace ROHTMLLib;

public interface IXHTMLDocument
{
    bool NumberedHeaders { get; set; }
    IXHTMLElement Body { get; }
    void SaveAsSingleFile(string path);
}

public interface IXHTMLElement
{
    IXHTMLElement AddHeader(short level, string text);
    void AddAttribute(string name, string value);
    void AddLineBreak();
    IXHTMLElement AddBlockquote(string text);
    void AddLine(string text);
}

public class XHTMLDocument : IXHTMLDocument
{
    readonly XHTMLElement body;
    readonly int[] headerNumbers = new int[6];

    public XHTMLDocument()
    {
        body = new XHTMLElement(this, "body", "");
    }

    public bool NumberedHeaders { get; set; }
    public IXHTMLElement Body => body;

    /// <summary>
    /// The next number of a header of this level, such as "1.2. ", or "" when headers are not
    /// numbered.
    /// </summary>
    internal string NextHeaderNumber(short level)
    {
        if (!NumberedHeaders)
            return "";
        headerNumbers[level - 1]++;
        for (int i = level; i < headerNumbers.Length; i++)
            headerNumbers[i] = 0;
        return string.Join(".", headerNumbers.Take(level)) + ". ";
    }

    public void SaveAsSingleFile(string path)
    {
        const string boundary = "----=_NextPart_CalculationNote";
        File.WriteAllText(path,
            "MIME-Version: 1.0\r\n" +
            "Content-Type: multipart/related; type=\"text/html\"; boundary=\"" + boundary + "\"\r\n\r\n" +
            "--" + boundary + "\r\n" +
            "Content-Type: text/html; charset=\"utf-8\"\r\n" +
            "Content-Transfer-Encoding: 8bit\r\n\r\n" +
            "<html>" + body.ToHtml() + "</html>\r\n" +
            "--" + boundary + "--\r\n",
            new UTF8Encoding(false));
    }
}

class XHTMLElement : IXHTMLElement
{
    readonly XHTMLDocument document;
    readonly string tag;
    readonly string text;
    readonly List<KeyValuePair<string, string>> attributes = new List<KeyValuePair<string, string>>();
    readonly List<XHTMLElement> children = new List<XHTMLElement>();

    internal XHTMLElement(XHTMLDocument document, string tag, string text)
    {
        this.document = document;
        this.tag = tag;
        this.text = text;
    }

    XHTMLElement Add(string childTag, string childText)
    {
        XHTMLElement child = new XHTMLElement(document, childTag, childText);
        children.Add(child);
        return child;
    }

    public IXHTMLElement AddHeader(short level, string text) => Add("h" + level, document.NextHeaderNumber(level) + text);

    public void AddAttribute(string name, string value) => attributes.Add(new KeyValuePair<string, string>(name, value));

    public void AddLineBreak() => Add("br", "");

    public IXHTMLElement AddBlockquote(string text) => Add("blockquote", text);

    public void AddLine(string text) => Add("div", text);

    internal string ToHtml()
    {
        string start = "<" + tag + string.Concat(attributes.Select(a => " " + a.Key + "=\"" + WebUtility.HtmlEncode(a.Value) + "\""));
        if (tag == "br")
            return start + "/>";
        return start + ">" + WebUtility.HtmlEncode(text) + string.Concat(children.Select(c => c.ToHtml())) + "</" + tag + ">\r\n";
    }
}
