// A stand-in for the school web ordering platform's services, written for this program (OBVIVAN):
// the ServiceCenter SOAP service, IpServer, the backup and update file services, and the Linkly
// cloud EFTPOS service (a payment service that never approves). It listens on 127.0.0.1.
//
//   dotnet WebServices.dll [port=8085] [data folder=./webdata]
//
// SOAP 1.1 (document/literal, namespace http://tempuri.org/) is answered for any POST path; the path
// picks the service: ...IpServer.asmx -> IP(); ...POSBackup/... and ...POSUpdates/... -> the file
// services; everything else -> ServiceCenter. Linkly: POST /linkly-auth/v1/tokens/cloudpos,
// POST and GET /linkly/v1/sessions/{id}/transaction.
//
// The data folder is the platform's store. Uploads are merged into these files and downloads are
// served from them, so web data is given by editing or placing the files (the server reads them on
// every call). Entity files are the program's entity-collection XML (stubs/LLBLGen EntityXml.cs):
//   <EntityCollection Type="StudentEntity"><StudentEntity><Fields><StudentCode>..</StudentCode>...
//   </Fields><StudentAccount><StudentAccountEntity>...</StudentAccountEntity></StudentAccount>
//   </StudentEntity></EntityCollection>
//   users.txt         "user password" per line: the accepted web logins (without the file: the
//                     user obvivan, password obvivan). Any other login is refused.
//   students.xml      StudentEntity (+StudentAccount/StudentAccountEntity/Account/AccountEntity with
//                     AccountId, AccountBalance; StudentDet, MmStudentSnack, StudentBannedItems).
//                     Keyed by StudentCode. GetStudentAccount answers "code,AccountId,AccountBalance"
//                     from here; uploaded account transactions change AccountBalance
//                     (Platform.AccountChange: sales and fees take SubTotalAmt off, adjustments add it).
//   orders.xml        OrderEntity (+OrderDet/OrderDetEntity), keyed by OrderCode (4-digit school id,
//                     then "1" for an order placed on the web). Status PENDING for a new web order.
//   transfers.xml     StudentSchoolTransferEntity (StudentSchoolTransferId, StudentCode, FromSchoolId)
//   config.xml        ConfigEntity (ConfigId)          nutrition.xml  MenuNutritionalItemEntity
//   schools.xml       SchoolEntity (EditSchool)        menus.xml      MenuCategoryEntity tree
//   mealperiods.xml   MealPeriodEntity                 calendar.xml   SchoolCalendarEntity
//   roster.xml        VolunteerRosterEntity            transactions.xml PostransactionEntity
//   logs.txt          AddLogs lines (time, school, type, message), read back by GetLogs
//   synced.txt        kept by the server: each student, order and transfer as last exchanged with
//                     the POS. One that is new or changed in the file since then is downloaded by
//                     GetStudentInformation / GetOrders / GetStudentSchoolTransfer until confirmed.
//   backups/, updates/  the files of the backup and update services (uploads land in backups/)
// A minimal web student and order (school 1, class 3, meal period 2, menu item 5):
//   <EntityCollection Type="StudentEntity"><StudentEntity><Fields><StudentId>501</StudentId>
//   <StudentCode>S0001</StudentCode><FirstName>Ann</FirstName><Surname>Lee</Surname><ClassId>3</ClassId>
//   <SchoolId>1</SchoolId><IsDeleted>false</IsDeleted><Ssi>false</Ssi></Fields><StudentAccount>
//   <StudentAccountEntity><Fields><AccountId>900</AccountId><StudentId>501</StudentId></Fields><Account>
//   <AccountEntity><Fields><AccountId>900</AccountId><AccountBalance>25.00</AccountBalance></Fields>
//   </AccountEntity></Account></StudentAccountEntity></StudentAccount></StudentEntity></EntityCollection>
//   <EntityCollection Type="OrderEntity"><OrderEntity><Fields><OrderId>7001</OrderId>
//   <OrderCode>000110000007001</OrderCode><StudentId>501</StudentId><SchoolId>1</SchoolId><ShopId>1</ShopId>
//   <MealPeriodId>2</MealPeriodId><PlacedDt>2025-01-10T08:00:00</PlacedDt><ServeDt>2025-01-13T00:00:00</ServeDt>
//   <Status>PENDING</Status><Dlu>2025-01-10T08:00:00</Dlu></Fields><OrderDet><OrderDetEntity><Fields>
//   <OrderDetId>8001</OrderDetId><OrderDetCode>000110000008001</OrderDetCode><MenuItemId>5</MenuItemId>
//   <MenuItemQty>1</MenuItemQty><MenuItemAmt>4.50</MenuItemAmt><SubTotalAmt>4.50</SubTotalAmt></Fields>
//   </OrderDetEntity></OrderDet></OrderEntity></EntityCollection>
using Microsoft.AspNetCore.Http;
using WebServicesStandIn;

int port = args.Length > 0 ? int.Parse(args[0]) : 8085;
string dataFolder = Path.GetFullPath(args.Length > 1 ? args[1] : "webdata");
Directory.CreateDirectory(dataFolder);

var builder = WebApplication.CreateSlimBuilder();
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.WebHost.ConfigureKestrel(k => k.Limits.MaxRequestBodySize = null);
builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
var app = builder.Build();

var platform = new Platform(dataFolder);
var linkly = new Linkly();

app.MapPost("/linkly-auth/v1/tokens/cloudpos", (Func<HttpContext, Task<IResult>>)linkly.Token);
app.MapPost("/linkly/v1/sessions/{sessionId}/transaction", (Func<HttpContext, string, Task<IResult>>)linkly.Transaction);
app.MapGet("/linkly/v1/sessions/{sessionId}/transaction", (Func<HttpContext, string, IResult>)linkly.Status);
app.MapPost("/{**path}", (HttpContext ctx) => Soap.Handle(ctx, platform));
app.MapGet("/{**path}", () => Results.Text("Stand-in for the school web ordering platform's services (SOAP 1.1, POST).\n"));

Console.WriteLine($"WebServices stand-in on http://127.0.0.1:{port}/, data folder {dataFolder}");
app.Run();
