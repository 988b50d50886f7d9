using System.Web;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace BlazorIcons.Sample.Components
{
    public class BiCell : ComponentBase
    {
        /// <summary>
        /// Wrapping cell
        /// </summary>
        [Parameter] public RenderFragment ChildContent { get; set; } = default!;

        /// <summary>
        /// Wrapping cell width in pixels
        /// </summary>
        [Parameter] public int? Width { get; set; } = 280;

        /// <summary>
        /// Wrapping cell name
        /// </summary>
        [Parameter] public string Name { get; set; }

        /// <summary>
        /// Wrapping cell icon name
        /// </summary>
        [Parameter] public string IconName { get; set; }

        /// <summary>
        /// Wrapping cell code
        /// </summary>
        [Parameter] public string Code { get; set; }

        /// <summary>
        /// Style is empty when Width is null, which leaves the cell at its stylesheet width; 280
        /// gives "width: 280px;".
        /// </summary>
        private string Style
        {
            get
            {
                if (Width.HasValue)
                {
                    return $"width: {Width}px;";
                }

                return "";
            }
        }

        /// <summary>
        /// Sequence numbers 0 to 15 are fixed per call site so the diff can match frames between
        /// renders; keep them constant and unique when adding elements.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Whitespace only, written between the spans so the markup keeps its source layout.
            const string lineBreak = "\r\n    ";

            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "bi-d-cell");
            builder.AddAttribute(2, "style", Style);
            builder.AddContent(3, ChildContent);

            builder.AddMarkupContent(4, lineBreak);
            builder.OpenElement(5, "span");
            builder.AddAttribute(6, "class", "bi-title");
            builder.AddContent(7, Name);
            builder.CloseElement();

            builder.AddMarkupContent(8, lineBreak);
            builder.OpenElement(9, "span");
            builder.AddAttribute(10, "class", "bi-icon-name");
            builder.AddMarkupContent(11, "<span class=\"bi-icon-name-title\">IconName:</span>");
            builder.AddContent(12, IconName);
            builder.CloseElement();

            builder.AddMarkupContent(13, lineBreak);
            builder.OpenElement(14, "pre");
            // Code is decoded here and re-encoded by AddContent, so an entity such as &lt; shows
            // as a literal "<" in the pre block and is never parsed as markup.
            var decodedCode = HttpUtility.HtmlDecode(Code);
            builder.AddContent(15, decodedCode);
            builder.CloseElement();

            builder.CloseElement();
        }
    }
}
