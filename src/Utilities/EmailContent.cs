/*
 * Holds one email body as HTML and plain text; the parameterless constructor leaves both null.
 */
namespace Utilities
{
    public class EmailContent
    {
        public string HtmlContent { get; set; }
        public string PlainContent { get; set; }

        public EmailContent()
        {

        }

        public EmailContent(string htmlContent, string plainContent)
        {
            HtmlContent = htmlContent;
            PlainContent = plainContent;
        }

    }
}
