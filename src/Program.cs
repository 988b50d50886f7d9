/*
 * Starts the sample WebAssembly host and mounts App on the #app element.
 */
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using BlazorIcons.Sample;

var builder = WebAssemblyHostBuilder.CreateDefault(args);
builder.RootComponents.Add<App>("#app");
await builder.Build().RunAsync();
