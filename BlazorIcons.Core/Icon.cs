/*
 * Renders one icon-font glyph inside a styled span for Blazor. The glyph is found by looking up
 * the icon name in a fixed list split on whitespace, and the name's position in that list gives
 * the private-use character to draw. A subclass gets a default name from its own type name in the
 * constructor, which Blazor parameters set afterwards can replace. Two static helpers turn the
 * optional size, colour and rotation parameters into CSS declarations with invariant number
 * formatting, and BuildRenderTree splits these between the outer span and the inner glyph element.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace BlazorIcons.Core
{
    public class Icon : ComponentBase
    {
        /// <summary>
        /// The font's icon names in glyph order: the icon at index i is the character U+E900 + i.
        /// </summary>
        private static readonly string[] Names = @"
home home2 home3 office newspaper pencil pencil2 quill pen blog eyedropper droplet paint-format image images camera
headphones music play film video-camera dice pacman spades clubs diamonds bullhorn connection podcast feed mic book
books library file-text profile file-empty files-empty file-text2 file-picture file-music file-play file-video
file-zip copy paste stack folder folder-open folder-plus folder-minus folder-download folder-upload price-tag
price-tags barcode qrcode ticket cart coin-dollar coin-euro coin-pound coin-yen credit-card calculator lifebuoy phone
phone-hang-up address-book envelop pushpin location location2 compass compass2 map map2 history clock clock2 alarm
bell stopwatch calendar printer keyboard display laptop mobile mobile2 tablet tv drawer drawer2 box-add box-remove
download upload floppy-disk drive database undo redo undo2 redo2 forward reply bubble bubbles bubbles2 bubble2
bubbles3 bubbles4 user users user-plus user-minus user-check user-tie quotes-left quotes-right hour-glass spinner
spinner2 spinner3 spinner4 spinner5 spinner6 spinner7 spinner8 spinner9 spinner10 spinner11 binoculars search zoom-in
zoom-out enlarge shrink enlarge2 shrink2 key key2 lock unlocked wrench equalizer equalizer2 cog cogs hammer magic-wand
aid-kit bug pie-chart stats-dots stats-bars stats-bars2 trophy gift glass glass2 mug spoon-knife leaf rocket meter
meter2 hammer2 fire lab magnet bin bin2 briefcase airplane truck road accessibility target shield power switch
power-cord clipboard list-numbered list list2 tree menu menu2 menu3 menu4 cloud cloud-download cloud-upload
cloud-check download2 upload2 download3 upload3 sphere earth link flag attachment eye eye-plus eye-minus eye-blocked
bookmark bookmarks sun contrast brightness-contrast star-empty star-half star-full heart heart-broken man woman
man-woman happy happy2 smile smile2 tongue tongue2 sad sad2 wink wink2 grin grin2 cool cool2 angry angry2 evil evil2
shocked shocked2 baffled baffled2 confused confused2 neutral neutral2 hipster hipster2 wondering wondering2 sleepy
sleepy2 frustrated frustrated2 crying crying2 point-up point-right point-down point-left warning notification question
plus minus info cancel-circle blocked cross checkmark checkmark2 spell-check enter exit play2 pause stop previous next
backward forward2 play3 pause2 stop2 backward2 forward3 first last previous2 next2 eject volume-high volume-medium
volume-low volume-mute volume-mute2 volume-increase volume-decrease loop loop2 infinite shuffle arrow-up-left arrow-up
arrow-up-right arrow-right arrow-down-right arrow-down arrow-down-left arrow-left arrow-up-left2 arrow-up2
arrow-up-right2 arrow-right2 arrow-down-right2 arrow-down2 arrow-down-left2 arrow-left2 circle-up circle-right
circle-down circle-left tab move-up move-down sort-alpha-asc sort-alpha-desc sort-numeric-asc sort-numberic-desc
sort-amount-asc sort-amount-desc command shift ctrl opt checkbox-checked checkbox-unchecked radio-checked
radio-checked2 radio-unchecked crop make-group ungroup scissors filter font ligature ligature2 text-height text-width
font-size bold underline italic strikethrough omega sigma page-break superscript subscript superscript2 subscript2
text-color pagebreak clear-formatting table table2 insert-template pilcrow ltr rtl section paragraph-left
paragraph-center paragraph-right paragraph-justify indent-increase indent-decrease share new-tab embed embed2 terminal
share2 mail mail2 mail3 mail4 amazon google google2 google3 google-plus google-plus2 google-plus3 hangouts
google-drive facebook facebook2 instagram whatsapp spotify telegram twitter vine vk renren sina-weibo rss rss2 youtube
youtube2 twitch vimeo vimeo2 lanyrd flickr flickr2 flickr3 flickr4 dribbble behance behance2 deviantart 500px steam
steam2 dropbox onedrive github npm basecamp trello wordpress joomla ello blogger blogger2 tumblr tumblr2 yahoo yahoo2
tux appleinc finder android windows windows8 soundcloud soundcloud2 skype reddit hackernews wikipedia linkedin
linkedin2 lastfm lastfm2 delicious stumbleupon stumbleupon2 stackoverflow pinterest pinterest2 xing xing2 flattr
foursquare yelp paypal chrome firefox IE edge safari opera file-pdf file-openoffice file-word file-excel libreoffice
html-five html-five2 css3 git codepen svg IcoMoon
".Split(default(char[]), StringSplitOptions.RemoveEmptyEntries);

        /// <summary>
        /// A Bi… component is named by its type: BiArrowUpLeft2 is "arrow-up-left2".
        /// </summary>
        public Icon()
        {
            // Only subclasses derive a name. A bare Icon keeps Name null until a parameter sets
            // it, and with no name only the empty span renders.
            if (GetType() != typeof(Icon))
            {
                // This drops the first two characters of the type name, then puts a hyphen before
                // every capital except the first and lowercases the result. Digits stay attached,
                // so BiMail4 becomes "Mail4" and then "mail4". Blazor assigns parameters after
                // construction, so a Name passed by the caller overrides this default.
                Name = Regex.Replace(GetType().Name.Substring(2), "(?<!^)([A-Z])", "-$1").ToLowerInvariant();
            }
        }

        /// <summary>
        /// Icon name, as shown under IconName, such as "home"
        /// </summary>
        [Parameter] public string? Name { get; set; }

        /// <summary>
        /// html element's class attribute
        /// </summary>
        [Parameter] public string? ClassName { get; set; }

        /// <summary>
        /// Controls whether the icon spin
        /// </summary>
        [Parameter] public bool IsSpin { get; set; }

        /// <summary>
        /// html element's style attribute
        /// </summary>
        [Parameter] public string? Style { get; set; }

        /// <summary>
        /// icon font size in pixels
        /// </summary>
        [Parameter] public float? FontSize { get; set; }

        /// <summary>
        /// icon container's width in pixels
        /// </summary>
        [Parameter] public float? Width { get; set; }

        /// <summary>
        /// icon container's height in pixels
        /// </summary>
        [Parameter] public float? Height { get; set; }

        /// <summary>
        /// icon css value of color
        /// </summary>
        [Parameter] public Color? Color { get; set; }

        /// <summary>
        /// icon css value of background-color
        /// </summary>
        [Parameter] public Color? BgColor { get; set; }

        /// <summary>
        /// Degree of rotation of icon container
        /// </summary>
        [Parameter] public float? Rotate { get; set; }

        /// <summary>
        /// The caller's format is placed between "{0}: " and "; ", so {1} in it stands for the
        /// value: Width 1.5 with "{1}px" gives "width: 1.5px; ". Invariant culture keeps the
        /// decimal point a dot, and a missing value yields an empty string that drops out of the
        /// concatenation.
        /// </summary>
        private static string Css(string property, string format, float? value) =>
            value.HasValue ? string.Format(CultureInfo.InvariantCulture, "{0}: " + format + "; ", property, value.Value) : "";

        /// <summary>
        /// Writes the colour as rgba with the alpha byte scaled to 0..1 and rounded to three
        /// places: alpha 128 gives 0.50196, written as 0.502, and alpha 255 gives 1. A null colour
        /// adds nothing.
        /// </summary>
        private static string Css(string property, Color? color) =>
            color is { } c ? string.Format(CultureInfo.InvariantCulture, "{0}: rgba({1}, {2}, {3}, {4}); ", property, c.R, c.G, c.B, Math.Round(c.A / 255.0, 3)) : "";

        /// <summary>
        /// The container takes the box and the rotation, the glyph inside it the size, colour and
        /// spin, so that Rotate and IsSpin never set the same transform.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Names was split on any whitespace with empty entries dropped, so the literal's line
            // breaks add no entries. The match is exact and case-sensitive, and an unknown or null
            // name gives -1, which skips the glyph.
            var index = Array.IndexOf(Names, Name);

            // The sequence numbers are fixed literals, so Blazor's diff can match elements between
            // renders even when the conditional glyph is present in one render and absent in the
            // next.
            builder.OpenElement(0, "span");
            // Trim removes the trailing space when ClassName is null or empty, leaving just
            // "bi-icon".
            builder.AddAttribute(1, "class", ("bi-icon " + ClassName).Trim());
            // Generated declarations come first and the caller's Style comes last, so a Style
            // declaration for the same property wins. Trim only removes the final space: Width 60
            // with Rotate 45 gives "width: 60px; transform: rotate(45deg);".
            builder.AddAttribute(2, "style", (Css("width", "{1}px", Width) + Css("height", "{1}px", Height) + Css("background-color", BgColor) + Css("transform", "rotate({1}deg)", Rotate) + Style).Trim());
            if (index >= 0)
            {
                builder.OpenElement(3, "i");
                builder.AddAttribute(4, "class", IsSpin ? "bi-glyph bi-spin" : "bi-glyph");
                builder.AddAttribute(5, "style", (Css("font-size", "{1}px", FontSize) + Css("color", Color)).Trim());
                // The character is U+E900 offset by the list position: "home" at index 0 gives
                // U+E900, and "office" at index 3 gives U+E903.
                builder.AddContent(6, ((char)(0xE900 + index)).ToString());
                builder.CloseElement();
            }
            // Closes the span whether or not a glyph was added.
            builder.CloseElement();
        }
    }
}
