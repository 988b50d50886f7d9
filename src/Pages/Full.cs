using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using BlazorIcons;
using BlazorIcons.Core;
using Icon = BlazorIcons.Core.Icon;
namespace BlazorIcons.Sample.Pages
{
    [Route("/full")]
    public partial class Full : ComponentBase
    {
    }
}
