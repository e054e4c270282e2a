// Stand-in for StyleMerge, which no registry here serves. The inlining is handed on to
// PreMailer.Net, which moves the rules of the document's style blocks into the style
// attributes of the elements they match.
namespace StyleMerge
{
    public static class Inliner
    {
        /// <summary>
        /// Inlines the styles of the document. When includeStyles is set the style blocks are
        /// kept in the output, so rules that cannot be inlined (pseudo classes, media queries)
        /// still reach the browser; otherwise they are removed.
        /// </summary>
        public static string ProcessHtml(string html, bool includeStyles)
        {
            return PreMailer.Net.PreMailer.MoveCssInline(html, removeStyleElements: !includeStyles).Html;
        }
    }
}
