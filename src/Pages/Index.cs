/*
 * Builds the site's root page by hand with a RenderTreeBuilder instead of markup. An outer fluid
 * container holds a static intro box, then three rows, each centred on a BiCell that receives a
 * display name, an icon name, a code snippet string and a RenderFragment that draws the live icon.
 * The first row uses the core Icon by name, the second the BiHome component with no parameters,
 * and the third sets every styling parameter on BiHome and follows it with a fixed HTML table of
 * those parameters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using BlazorIcons;
using BlazorIcons.Core;
using BlazorIcons.Sample.Components;
using Icon = BlazorIcons.Core.Icon;
namespace BlazorIcons.Sample.Pages
{
    /// <summary>
    /// The empty route template maps this component to the application root.
    /// </summary>
    [Route("/")]
    public class Index : ComponentBase
    {
        /// <summary>
        /// Every OpenElement or OpenComponent must be matched by a Close in the same nesting order:
        /// the container opened first is closed only by the last call, and each row is closed
        /// before the next row opens.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "container-fluid");
            // Markup content is inserted as raw HTML, so the escaped &lt;link ... &gt; appears on
            // the page as literal text rather than becoming a real stylesheet link.
            builder.AddMarkupContent(2, "<div class=\"row d-block\"><div class=\"jumbotron\">\r\n            BlazorIcons is font icon component library, which is using <b>IcoMoon</b>.\r\n            <br><br>\r\n            At first, add css to the html.\r\n            <br>\r\n            &lt;link href=\"_content/BlazorIcons.Core/blazorIcons.css\" rel=\"stylesheet\" /&gt;\r\n        </div></div>\r\n\r\n    ");

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "row d-block");
            builder.AddMarkupContent(5, "<h1>just using BlazorIcons.Core </h1>\r\n        ");
            builder.AddMarkupContent(6, "<p>Specify icon by <b>Name</b>. You can find its corresponding value in <b>IconName</b> below each icon example in page <i>BlazorIcons.Light</i> and <i>BlazorIcons.Full</i></p>\r\n\r\n        ");
            // BiCell gets its label, its code sample and the icon through parameters. The icon
            // itself arrives as ChildContent rather than being rendered directly in this row.
            builder.OpenComponent<BiCell>(7);
            builder.AddAttribute(8, "Name", "Home");
            builder.AddAttribute(9, "Code", "<Icon Name=\"home\" FontSize=\"36\"></Icon>");
            builder.AddAttribute(10, "IconName", "home");
            // This delegate runs later on its own builder, when BiCell renders its ChildContent,
            // so the sequence numbers inside it only need to be ordered within the lambda.
            builder.AddAttribute(11, "ChildContent", new RenderFragment(content =>
            {
                content.OpenComponent<Icon>(12);
                content.AddAttribute(13, "Name", "home");
                // The size is passed as a nullable float, matching the float? type listed for
                // FontSize in the table further down.
                content.AddAttribute(14, "FontSize", new float?(36f));
                content.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(15, "\r\n\r\n    ");

            builder.OpenElement(16, "div");
            builder.AddAttribute(17, "class", "row");
            builder.AddMarkupContent(18, "<h1>Using components (Install BlazorIcons.Light or BlazorIcons.Full)</h1>\r\n\r\n        ");
            builder.AddMarkupContent(19, "<p>\r\n            You can find the most basic component code below each example in page <i>BlazorIcons.Light</i> and <i>BlazorIcons.Full</i>.\r\n            As shown in blue below: &lt;BiHome/&gt;\r\n        </p>\r\n\r\n        ");
            builder.OpenComponent<BiCell>(20);
            builder.AddAttribute(21, "Name", "BiHome");
            builder.AddAttribute(22, "IconName", "home");
            builder.AddAttribute(23, "Code", "<BiHome />");
            builder.AddAttribute(24, "ChildContent", new RenderFragment(content =>
            {
                // No parameters are set here, so BiHome renders with all the nulls and false
                // defaults listed in the parameter table.
                content.OpenComponent<BiHome>(25);
                content.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(26, "\r\n\r\n    ");

            builder.OpenElement(27, "div");
            builder.AddAttribute(28, "class", "row");
            builder.AddMarkupContent(29, "<h1>Api</h1>\r\n        ");
            builder.OpenComponent<BiCell>(30);
            builder.AddAttribute(31, "Name", "BiHome");
            // BiCell's Width is given an explicit null here. The icon's own Width of 60 is set
            // separately inside the child fragment.
            builder.AddAttribute(32, "Width", default(int?));
            builder.AddAttribute(33, "IconName", "home");
            builder.AddAttribute(34, "Code", "&lt;BiHome Color=&quot;Color.FromArgb(255, 193, 7)&quot; BgColor=&quot;Color.FromArgb(180, 0, 0, 0)&quot; ClassName=&quot;custom-class-name&quot; Height=&quot;60&quot; Width=&quot;60&quot; FontSize=&quot;24&quot; Rotate=&quot;45&quot; IsSpin=&quot;true&quot; Style=&quot;padding: 16px;&quot; /&gt;\r\n\r\n.custom-class-name { border: 4px solid #000; }");
            builder.AddAttribute(35, "ChildContent", new RenderFragment(content =>
            {
                content.OpenComponent<BiHome>(36);
                // The three-argument FromArgb sets red 255, green 193, blue 7 with alpha fixed at
                // 255. The four-argument call below puts alpha first, so 180 out of 255 gives
                // black at about 71 percent opacity.
                content.AddAttribute(37, "Color", new Color?(Color.FromArgb(255, 193, 7)));
                content.AddAttribute(38, "BgColor", new Color?(Color.FromArgb(180, 0, 0, 0)));
                content.AddAttribute(39, "ClassName", "custom-class-name");
                content.AddAttribute(40, "Height", new float?(60f));
                content.AddAttribute(41, "Width", new float?(60f));
                content.AddAttribute(42, "FontSize", new float?(24f));
                content.AddAttribute(43, "Rotate", new float?(45f));
                // Turns on spinning, which the table below lists as false by default.
                content.AddAttribute(44, "IsSpin", true);
                content.AddAttribute(45, "Style", "padding: 16px;");
                content.CloseComponent();
            }));
            builder.CloseComponent();
            // The BiCell is already closed at this point, so the heading and table that follow sit
            // beside it inside the third row rather than inside the cell.
            builder.AddMarkupContent(46, "\r\n\r\n        <br>\r\n        ");
            builder.AddMarkupContent(47, "<h2>Api Table List</h2>\r\n        ");
            // The table is a literal string and is not read from the components. If a parameter is
            // added, renamed or retyped, this text has to be edited by hand to match.
            builder.AddMarkupContent(48, "<table class=\"table table-striped table-bordered\"><thead><tr><th><strong>name</strong></th>\r\n                    <th><strong>type</strong></th>\r\n                    <th><strong>default</strong></th>\r\n                    <th><strong>describe</strong></th></tr></thead>\r\n            <tbody><tr><td>ClassName</td>\r\n                    <td>string</td>\r\n                    <td>null</td>\r\n                    <td>html element's class attribute</td></tr>\r\n                <tr><td>IsSpin</td>\r\n                    <td>bool</td>\r\n                    <td>false</td>\r\n                    <td>Controls whether the icon spin</td></tr>\r\n                <tr><td>Style</td>\r\n                    <td>string</td>\r\n                    <td>null</td>\r\n                    <td>html element's style attribute</td></tr>\r\n                <tr><td>FontSize</td>\r\n                    <td>float?</td>\r\n                    <td>null</td>\r\n                    <td>icon font size</td></tr>\r\n                <tr><td>Width</td>\r\n                    <td>float?</td>\r\n                    <td>null</td>\r\n                    <td>icon container's width</td></tr>\r\n                <tr><td>Height</td>\r\n                    <td>float?</td>\r\n                    <td>null</td>\r\n                    <td>icon container's height</td></tr>\r\n                <tr><td>Color</td>\r\n                    <td>Color?</td>\r\n                    <td>null</td>\r\n                    <td>icon css value of color</td></tr>\r\n                <tr><td>BgColor</td>\r\n                    <td>Color?</td>\r\n                    <td>null</td>\r\n                    <td>icon css value of background-color</td></tr>\r\n                <tr><td>Rotate</td>\r\n                    <td>float?</td>\r\n                    <td>null</td>\r\n                    <td>Degree of rotation of icon container</td></tr></tbody></table>");
            // The first call closes the Api row and the second closes the outer container-fluid
            // div opened at the start of the method.
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
