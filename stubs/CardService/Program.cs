// Stand-in for the maker's card service (WebService_MelraRa.asmx). It answers the program's SOAP
// client at /WebService_MelraRa.asmx over an in-memory store seeded from seed.json. Start it with
//   dotnet CardService.dll --urls http://127.0.0.1:5731
using CardService;
using SoapCore;

WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
builder.Services.AddSoapCore();
builder.Services.AddSingleton(CardStore.Load(Path.Combine(AppContext.BaseDirectory, "seed.json")));
builder.Services.AddSingleton<IWebService, WebService>();

WebApplication app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<IWebService>(options =>
{
    options.Path = "/WebService_MelraRa.asmx";
    options.EncoderOptions = new[] { new SoapEncoderOptions() };
    options.SoapSerializer = SoapSerializer.XmlSerializer;
});
app.Run();
