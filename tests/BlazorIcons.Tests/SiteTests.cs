/*
 * bUnit tests that render the sample pages, the app router and Icon itself, then check the
 * resulting markup. They cover which glyph character each cell shows, how classes and styles are
 * split between the span and the inner glyph, how many icons each page lists, and whether numbers
 * stay culture-invariant.
 */
using System.Globalization;
using System.Linq;
using Bunit;
using BlazorIcons.Core;
using BlazorIcons.Sample;
using BlazorIcons.Sample.Pages;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace BlazorIcons.Tests
{
    public class SiteTests : BunitContext
    {
        [Fact]
        public void IndexShowsIconByNameAndApiBiHome()
        {
            // As the assertions below show, cells[0] is the example looked up by name and cells[2]
            // is the one that sets the styling parameters.
            var cells = Render<Index>().FindAll(".bi-d-cell");

            var byName = cells[0].QuerySelector("i")!;
            Assert.Equal("\uE900", byName.TextContent);
            Assert.Equal("font-size: 36px;", byName.GetAttribute("style"));

            var api = cells[2];
            Assert.Equal("", api.GetAttribute("style"));
            Assert.StartsWith("<BiHome Color=\"Color.FromArgb(255, 193, 7)\"", api.QuerySelector("pre")!.TextContent);
            var container = api.QuerySelector(".bi-icon")!;
            Assert.Equal("bi-icon custom-class-name", container.GetAttribute("class"));
            // Declarations appear in the order BuildRenderTree concatenates them, with the padding
            // from Style last. The value 0.706 is an alpha byte of 180 divided by 255 and rounded
            // to three places.
            Assert.Equal("width: 60px; height: 60px; background-color: rgba(0, 0, 0, 0.706); transform: rotate(45deg); padding: 16px;", container.GetAttribute("style"));
            var glyph = container.QuerySelector("i")!;
            Assert.Equal("bi-glyph bi-spin", glyph.GetAttribute("class"));
            // Colour and size land on the glyph, not the container, and alpha 255 is written as 1.
            Assert.Equal("font-size: 24px; color: rgba(255, 193, 7, 1);", glyph.GetAttribute("style"));
            Assert.Equal("\uE900", glyph.TextContent);
        }

        [Fact]
        public void LightShowsEveryIconWithItsOwnGlyph()
        {
            var cells = Render<Light>().FindAll(".bi-d-cell");

            Assert.Equal(90, cells.Count);
            // The distinct text count equals the cell count, so no two cells share a glyph
            // character.
            Assert.Equal(90, cells.Select(c => c.QuerySelector("i")?.TextContent).Distinct().Count());
            var mail4 = cells.Single(c => c.QuerySelector(".bi-title")!.TextContent == "BiMail4");
            Assert.Equal("IconName:mail4", mail4.QuerySelector(".bi-icon-name")!.TextContent);
            Assert.Equal("<BiMail4 />", mail4.QuerySelector("pre")!.TextContent);
            // U+EA86 is U+E900 plus 390, which is mail4's position in the name list.
            Assert.Equal("\uEA86", mail4.QuerySelector("i")!.TextContent);
        }

        [Fact]
        public void FullShowsEachIconLightHasNot()
        {
            var cells = Render<Full>().FindAll(".bi-d-cell");

            Assert.Equal(401, cells.Count);
            Assert.Equal("BiOffice", cells[0].QuerySelector(".bi-title")!.TextContent);
            Assert.DoesNotContain(cells, c => c.QuerySelector(".bi-title")!.TextContent == "BiHome");
            // office sits at index 3 and IE at index 475 of the name list, which gives U+E903 and
            // U+EADB.
            foreach (var (name, iconName, glyph) in new[] { ("BiOffice", "office", "\uE903"), ("BiIE", "IE", "\uEADB") })
            {
                var cell = cells.Single(c => c.QuerySelector(".bi-title")!.TextContent == name);
                Assert.Equal("IconName:" + iconName, cell.QuerySelector(".bi-icon-name")!.TextContent);
                Assert.Equal("<" + name + " />", cell.QuerySelector("pre")!.TextContent);
                Assert.Equal(glyph, cell.QuerySelector("i")!.TextContent);
            }
        }

        [Fact]
        public void AppRoutesToLight()
        {
            // Navigating before rendering lets the router resolve the "light" route on the first
            // render.
            Services.GetRequiredService<NavigationManager>().NavigateTo("light");

            Assert.Equal("BlazorIcons.Light", Render<App>().Find("h3").TextContent);
        }

        [Fact]
        public void IconRendersNoGlyphForUnknownNameAndWritesInvariantNumbers()
        {
            // An unknown name still renders the span but no inner glyph element.
            Assert.Empty(Render<Icon>(p => p.Add(i => i.Name, "no-such-icon")).FindAll("i"));

            // Under de-DE a culture-aware format would write 1.5 as "1,5", so the assertions below
            // check the invariant formatting in the Css helpers.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            var icon = Render<Icon>(p => p.Add(i => i.Name, "home").Add(i => i.Width, 1.5f).Add(i => i.Color, System.Drawing.Color.FromArgb(128, 1, 2, 3)));
            Assert.Equal("width: 1.5px;", icon.Find("span").GetAttribute("style"));
            Assert.Equal("color: rgba(1, 2, 3, 0.502);", icon.Find("i").GetAttribute("style"));
        }
    }
}
