/*
 * A Blazor page at /light that shows a grid of icon cells, one for each entry in a static table.
 * The table pairs a label, a hyphenated icon name and a component type. BuildRenderTree walks the
 * table in order and wraps each entry in a BiCell that receives the label, a markup snippet and
 * the icon name. The icon component itself is rendered as the cell's child content. No state is
 * kept between renders, so the output depends only on the table. Warning 1591, for missing XML
 * docs on public members, is off for the file and restored at its end.
 */
#pragma warning disable 1591

namespace BlazorIcons.Sample.Pages
{
    /// <summary>
    /// RouteAttribute maps the "/light" URL to this component, so the router renders it when that
    /// path is requested.
    /// </summary>
    [Microsoft.AspNetCore.Components.RouteAttribute("/light")]
    public class Light : Microsoft.AspNetCore.Components.ComponentBase
    {
        /// <summary>
        /// Each tuple holds the label shown in the cell, the icon name passed to it, and the Type
        /// rendered dynamically; array order is display order. The code snippet is built from Name,
        /// not from the Type, so the two only agree as far as the entries below keep them aligned.
        /// </summary>
        private static readonly (string Name, string IconName, global::System.Type Component)[] Icons =
        {
            ("BiHome", "home", typeof(BiHome)),
            ("BiHome2", "home2", typeof(BiHome2)),
            ("BiHome3", "home3", typeof(BiHome3)),
            ("BiFolderDownload", "folder-download", typeof(BiFolderDownload)),
            ("BiFolderUpload", "folder-upload", typeof(BiFolderUpload)),
            ("BiPriceTag", "price-tag", typeof(BiPriceTag)),
            ("BiPriceTags", "price-tags", typeof(BiPriceTags)),
            ("BiPhone", "phone", typeof(BiPhone)),
            ("BiPhoneHangUp", "phone-hang-up", typeof(BiPhoneHangUp)),
            ("BiClock", "clock", typeof(BiClock)),
            ("BiClock2", "clock2", typeof(BiClock2)),
            ("BiCalendar", "calendar", typeof(BiCalendar)),
            ("BiDownload", "download", typeof(BiDownload)),
            ("BiUpload", "upload", typeof(BiUpload)),
            ("BiUser", "user", typeof(BiUser)),
            ("BiUsers", "users", typeof(BiUsers)),
            ("BiUserPlus", "user-plus", typeof(BiUserPlus)),
            ("BiUserMinus", "user-minus", typeof(BiUserMinus)),
            ("BiUserCheck", "user-check", typeof(BiUserCheck)),
            ("BiUserTie", "user-tie", typeof(BiUserTie)),
            ("BiSpinner", "spinner", typeof(BiSpinner)),
            ("BiSpinner2", "spinner2", typeof(BiSpinner2)),
            ("BiSpinner3", "spinner3", typeof(BiSpinner3)),
            ("BiSpinner4", "spinner4", typeof(BiSpinner4)),
            ("BiSpinner5", "spinner5", typeof(BiSpinner5)),
            ("BiSpinner6", "spinner6", typeof(BiSpinner6)),
            ("BiSpinner7", "spinner7", typeof(BiSpinner7)),
            ("BiSpinner8", "spinner8", typeof(BiSpinner8)),
            ("BiSpinner9", "spinner9", typeof(BiSpinner9)),
            ("BiSpinner10", "spinner10", typeof(BiSpinner10)),
            ("BiSpinner11", "spinner11", typeof(BiSpinner11)),
            ("BiSearch", "search", typeof(BiSearch)),
            ("BiKey", "key", typeof(BiKey)),
            ("BiKey2", "key2", typeof(BiKey2)),
            ("BiUnlocked", "unlocked", typeof(BiUnlocked)),
            ("BiBin", "bin", typeof(BiBin)),
            ("BiBin2", "bin2", typeof(BiBin2)),
            ("BiMenu", "menu", typeof(BiMenu)),
            ("BiMenu2", "menu2", typeof(BiMenu2)),
            ("BiMenu3", "menu3", typeof(BiMenu3)),
            ("BiMenu4", "menu4", typeof(BiMenu4)),
            ("BiCloudDownload", "cloud-download", typeof(BiCloudDownload)),
            ("BiCloudUpload", "cloud-upload", typeof(BiCloudUpload)),
            ("BiDownload2", "download2", typeof(BiDownload2)),
            ("BiUpload2", "upload2", typeof(BiUpload2)),
            ("BiDownload3", "download3", typeof(BiDownload3)),
            ("BiUpload3", "upload3", typeof(BiUpload3)),
            ("BiBookmark", "bookmark", typeof(BiBookmark)),
            ("BiBookmarks", "bookmarks", typeof(BiBookmarks)),
            ("BiMinus", "minus", typeof(BiMinus)),
            ("BiInfo", "info", typeof(BiInfo)),
            ("BiCancelCircle", "cancel-circle", typeof(BiCancelCircle)),
            ("BiBlocked", "blocked", typeof(BiBlocked)),
            ("BiCross", "cross", typeof(BiCross)),
            ("BiCheckmark", "checkmark", typeof(BiCheckmark)),
            ("BiCheckmark2", "checkmark2", typeof(BiCheckmark2)),
            ("BiPrevious", "previous", typeof(BiPrevious)),
            ("BiNext", "next", typeof(BiNext)),
            ("BiPrevious2", "previous2", typeof(BiPrevious2)),
            ("BiNext2", "next2", typeof(BiNext2)),
            ("BiArrowUpLeft", "arrow-up-left", typeof(BiArrowUpLeft)),
            ("BiArrowUp", "arrow-up", typeof(BiArrowUp)),
            ("BiArrowUpRight", "arrow-up-right", typeof(BiArrowUpRight)),
            ("BiArrowRight", "arrow-right", typeof(BiArrowRight)),
            ("BiArrowDownRight", "arrow-down-right", typeof(BiArrowDownRight)),
            ("BiArrowDown", "arrow-down", typeof(BiArrowDown)),
            ("BiArrowDownLeft", "arrow-down-left", typeof(BiArrowDownLeft)),
            ("BiArrowLeft", "arrow-left", typeof(BiArrowLeft)),
            ("BiArrowUpLeft2", "arrow-up-left2", typeof(BiArrowUpLeft2)),
            ("BiArrowUp2", "arrow-up2", typeof(BiArrowUp2)),
            ("BiArrowUpRight2", "arrow-up-right2", typeof(BiArrowUpRight2)),
            ("BiArrowRight2", "arrow-right2", typeof(BiArrowRight2)),
            ("BiArrowDownRight2", "arrow-down-right2", typeof(BiArrowDownRight2)),
            ("BiArrowDown2", "arrow-down2", typeof(BiArrowDown2)),
            ("BiArrowDownLeft2", "arrow-down-left2", typeof(BiArrowDownLeft2)),
            ("BiArrowLeft2", "arrow-left2", typeof(BiArrowLeft2)),
            ("BiCircleUp", "circle-up", typeof(BiCircleUp)),
            ("BiCircleRight", "circle-right", typeof(BiCircleRight)),
            ("BiCircleDown", "circle-down", typeof(BiCircleDown)),
            ("BiCircleLeft", "circle-left", typeof(BiCircleLeft)),
            ("BiSortAlphaAsc", "sort-alpha-asc", typeof(BiSortAlphaAsc)),
            ("BiSortAlphaDesc", "sort-alpha-desc", typeof(BiSortAlphaDesc)),
            ("BiSortNumericAsc", "sort-numeric-asc", typeof(BiSortNumericAsc)),
            ("BiSortNumbericDesc", "sort-numberic-desc", typeof(BiSortNumbericDesc)),
            ("BiSortAmountAsc", "sort-amount-asc", typeof(BiSortAmountAsc)),
            ("BiSortAmountDesc", "sort-amount-desc", typeof(BiSortAmountDesc)),
            ("BiMail", "mail", typeof(BiMail)),
            ("BiMail2", "mail2", typeof(BiMail2)),
            ("BiMail3", "mail3", typeof(BiMail3)),
            ("BiMail4", "mail4", typeof(BiMail4)),
        };

        /// <summary>
        /// Each call site keeps one constant sequence number, so every loop iteration reuses 5
        /// through 11; Blazor's diff relies on these staying stable across renders, not on being
        /// unique per item.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "container-fluid");
            // The heading goes in as raw markup, so it is not HTML-encoded; the trailing line
            // break and spaces become whitespace text before the row.
            builder.AddMarkupContent(2, "<h3>BlazorIcons.Light</h3>\r\n    ");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "row");
            for (var i = 0; i < Icons.Length; i++)
            {
                var icon = Icons[i];
                // The whitespace separator goes only between cells; with three entries the output
                // is cell, whitespace, cell, whitespace, cell, with nothing before the first.
                if (i > 0)
                {
                    builder.AddMarkupContent(5, "\r\n\r\n        ");
                }
                builder.OpenComponent<BlazorIcons.Sample.Components.BiCell>(6);
                builder.AddAttribute(7, "Name", icon.Name);
                // Built by concatenation, so for the BiHome entry the value is the literal text
                // "<BiHome />", handed to BiCell as a plain string.
                builder.AddAttribute(8, "Code", "<" + icon.Name + " />");
                builder.AddAttribute(9, "IconName", icon.IconName);
                // The lambda captures icon, a fresh local on each iteration, so each fragment
                // renders its own entry even when invoked after the loop ends; capturing the
                // shared loop variable i would see its final value, which indexes past the array.
                builder.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(childBuilder =>
                {
                    // OpenComponent with a Type instantiates whatever component the table names,
                    // with no parameters passed to it.
                    childBuilder.OpenComponent(11, icon.Component);
                    childBuilder.CloseComponent();
                }));
                builder.CloseComponent();
            }
            // Closes the row div first, then the outer container, because the builder requires
            // elements to close in reverse order of opening.
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
#pragma warning restore 1591
