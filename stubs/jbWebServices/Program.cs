// 替身：软件运行平台的 Web 服务（Service.asmx 的 SendListen）和软件下载服务器，不是真正的服务器。
// 在 http://localhost:3629 上：/soft 下提供软件文件的下载（支持 Range 续传），
// /Web软件运行平台/Service.asmx 回答客户端发送的命令。数据在 data 目录的文本文件里，
// 用户、金点子和订单只存在内存里；它不收款，软件授权总是“未购买”。
using System.Text;
using System.Xml.Linq;
using Microsoft.Extensions.FileProviders;

// Each SOAP POST is searched for SendListen, and its two Base64 UTF-16BE arguments are decoded.
// The command runs under one lock, so the in-memory users, ideas and orders change one request at
// a time. The reply goes back encoded the same way, and order numbers are simply the count of
// orders so far.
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
发布目录("/soft/0", "../../软件运行平台/bin/Debug/net48");
发布目录("/soft/2", "../示例软件/bin/Debug/net48");
发布目录("/soft", "soft");

// 数据文件每次都重新读取；每行的字段用 \t 分隔
string[] 读取(string 文件) => File.ReadAllLines(Path.Combine(根目录, "data", 文件)).Where(行 => 行 != "").ToArray();
string[] 查找(string 文件, string 编号) => 读取(文件).Select(行 => 行.Split('\t')).FirstOrDefault(字段 => 字段[0] == 编号);
var 用户 = new Dictionary<string, string[]>();          // 用户ID -> 密码, 客服ID
var 金点子 = new List<string>();
var 订单 = new List<string>();                          // 未付款的订单：用户ID, 软件ID
var 锁 = new object();

// 回答一条命令：“11”+数据 表示完成，“10”+消息 表示拒绝
string 执行(string 命令, string[] 参数)
{
    string 参数值(int i) => i < 参数.Length ? 参数[i] : "";
    switch (命令)
    {
        case "GetSoftRunList":
            return "11" + string.Join("\n", 读取("软件清单.txt"));
        case "GetAgentUserMsg":
            string[] 客服 = 查找("客服.txt", 参数值(0));
            return 客服 == null ? "10客服ID不存在" : "11" + 客服[1] + "\n" + 客服[2];
        case "UserRegister":
            if (参数值(0) == "" || 用户.ContainsKey(参数值(0))) return "10用户ID已被使用";
            if (参数值(1) == "" || 参数值(1) != 参数值(2)) return "10两次输入的密码不一致";
            if (查找("客服.txt", 参数值(3)) == null) return "10客服ID不存在";
            用户[参数值(0)] = new[] { 参数值(1), 参数值(3) };
            return "11" + 参数值(0);
        case "Login":
            if (!用户.TryGetValue(参数值(0), out string[] 登录) || 登录[0] != 参数值(1)) return "10用户ID或密码错误";
            string[] 所属 = 查找("客服.txt", 登录[1]);
            return "11" + Guid.NewGuid().ToString("N") + "\n" + 所属[1] + "\n" + 所属[2];
        case "GetSoftRunListAccredit":
            return "11" + string.Join("\n", 读取("软件清单.txt").Select(行 => 行.Split('\t')[0]).Where(编号 => 编号 != "0").Select(编号 => 编号 + "\t未购买"));
        case "ChangePassword":
            if (!用户.ContainsKey(参数值(0))) return "10用户ID不存在";
            if (参数值(1) == "" || 参数值(1) != 参数值(2)) return "10两次输入的密码不一致";
            用户[参数值(0)][0] = 参数值(1);
            return "11";
        case "GoodIdea":
            金点子.Add(参数值(0) + "\t" + 参数值(1));
            return "11";
        case "GetSoftPrice":
            string[] 价格 = 查找("价格.txt", 参数值(0));
            return 价格 == null ? "10软件不出售" : "11" + 价格[1];
        case "CreateOrder":
            if (!用户.ContainsKey(参数值(0)) || 查找("价格.txt", 参数值(1)) == null) return "10不能生成订单";
            订单.Add(参数值(0) + "\t" + 参数值(1));
            return "11" + 订单.Count;
        default:
            return "10未知的命令：" + 命令;
    }
}

// SOAP 1.1：SendListen(byte[] cmdName, byte[] paraValue) 返回 byte[]，字符串都是 UTF-16BE
XNamespace 命名空间 = "http://tempuri.org/";
string 解码(XElement 元素) => Encoding.BigEndianUnicode.GetString(Convert.FromBase64String(元素?.Value ?? ""));
app.MapPost("/Web软件运行平台/Service.asmx", async (HttpRequest 请求) =>
{
    XElement 调用 = (await XDocument.LoadAsync(请求.Body, LoadOptions.None, default)).Descendants(命名空间 + "SendListen").First();
    string 返回;
    lock (锁) 返回 = 执行(解码(调用.Element(命名空间 + "cmdName")), 解码(调用.Element(命名空间 + "paraValue")).Split('\n'));
    return Results.Content("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
        + "<SendListenResponse xmlns=\"http://tempuri.org/\"><SendListenResult>" + Convert.ToBase64String(Encoding.BigEndianUnicode.GetBytes(返回))
        + "</SendListenResult></SendListenResponse></soap:Body></soap:Envelope>", "text/xml; charset=utf-8");
});

app.Run();
