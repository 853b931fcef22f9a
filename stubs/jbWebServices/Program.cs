// 替身：软件运行平台的 Web 服务（Service.asmx 的 SendListen）和软件下载服务器，不是真正的服务器。
// 在 http://localhost:3629 上：/soft 下提供软件文件的下载（支持 Range 续传），
// /Web软件运行平台/Service.asmx 回答客户端发送的命令。数据在 data 目录的文本文件里，
// 用户、金点子和订单只存在内存里；它不收款，软件授权总是“未购买”。
using System.Text;
using System.Xml.Linq;
using Microsoft.Extensions.FileProviders;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseUrls("http://localhost:3629");
var app = builder.Build();
string 根目录 = app.Environment.ContentRootPath;

// 软件文件：/soft/0 是运行平台自己的生成目录，/soft/2 是示例软件的生成目录，其余在 soft 目录里
void 发布目录(string 路径, string 目录) => app.UseStaticFiles(new StaticFileOptions
{
    RequestPath = 路径,
    FileProvider = new PhysicalFileProvider(Path.GetFullPath(Path.Combine(根目录, 目录))),
    ServeUnknownFileTypes = true
});
发布目录("/soft", "soft");

app.Run();
