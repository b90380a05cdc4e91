// A stand-in for the school web ordering platform's services, written for this program (OBVIVAN):
// SOAP 1.1 envelopes as .NET's SoapHttpClientProtocol sends and reads them (document/literal,
// wrapped), the IpServer service and the backup and update file services.
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Microsoft.AspNetCore.Http;

namespace WebServicesStandIn
{
	/// <summary>An error the caller made: answered as a soap:Client fault.</summary>
	public sealed class ClientFault : Exception
	{
		public ClientFault(string message) : base(message) { }
	}

	/// <summary>One call: its operation element and its parameters by name.</summary>
	public sealed class SoapCall
	{
		public string Operation;
		public XNamespace Namespace;
		public Dictionary<string, XElement> Parameters = new(StringComparer.OrdinalIgnoreCase);
		public IPAddress RemoteAddress;

		public string String(string name)
		{
			return Parameters.TryGetValue(name, out var e) && e.Attribute(Soap.Xsi + "nil")?.Value != "true" ? e.Value : null;
		}

		public int Int(string name) { return XmlConvert.ToInt32(Required(name)); }
		public long Long(string name) { return XmlConvert.ToInt64(Required(name)); }
		public DateTime Date(string name) { return XmlConvert.ToDateTime(Required(name), XmlDateTimeSerializationMode.Local); }
		public byte[] Bytes(string name) { return Convert.FromBase64String(String(name) ?? ""); }

		public int[] Ints(string name)
		{
			return Parameters.TryGetValue(name, out var e) ? e.Elements().Select(i => XmlConvert.ToInt32(i.Value)).ToArray() : new int[0];
		}

		private string Required(string name)
		{
			return String(name) ?? throw new ClientFault($"Parameter {name} is missing.");
		}
	}

	public static class Soap
	{
		public static readonly XNamespace Envelope = "http://schemas.xmlsoap.org/soap/envelope/";
		public static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
		public static readonly XNamespace Xsd = "http://www.w3.org/2001/XMLSchema";

		public static async Task Handle(HttpContext ctx, Platform platform)
		{
			string path = ctx.Request.Path.Value ?? "";
			SoapCall call;
			try
			{
				string body;
				using (var reader = new StreamReader(ctx.Request.Body, Encoding.UTF8))
				{
					body = await reader.ReadToEndAsync();
				}
				call = Parse(body);
				var remote = ctx.Connection.RemoteIpAddress ?? IPAddress.Loopback;
				call.RemoteAddress = remote.IsIPv4MappedToIPv6 ? remote.MapToIPv4() : remote;
			}
			catch (Exception ex)
			{
				await Write(ctx, Fault("soap:Client", "Server was unable to read request. " + ex.Message), 500);
				return;
			}

			object[] result;
			try
			{
				if (path.Contains("IpServer", StringComparison.OrdinalIgnoreCase))
				{
					result = IpServer(call);
				}
				else if (path.Contains("POSBackup", StringComparison.OrdinalIgnoreCase))
				{
					result = platform.Files.Call(call, "backups");
				}
				else if (path.Contains("POSUpdate", StringComparison.OrdinalIgnoreCase))
				{
					result = platform.Files.Call(call, "updates");
				}
				else
				{
					result = platform.Call(call);
				}
			}
			catch (ClientFault ex)
			{
				await Write(ctx, Fault("soap:Client", ex.Message), 500);
				return;
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine($"{call.Operation}: {ex}");
				await Write(ctx, Fault("soap:Server", "Server was unable to process request. ---> " + ex.Message), 500);
				return;
			}

			var response = new XElement(call.Namespace + (call.Operation + "Response"),
				new XAttribute("xmlns", call.Namespace.NamespaceName),
				new XElement(call.Namespace + (call.Operation + "Result"), Qualify(result, call.Namespace)));
			await Write(ctx, response, 200);
		}

		private static SoapCall Parse(string body)
		{
			var root = ReadXml(body);
			if (root.Name != Envelope + "Envelope") throw new InvalidOperationException("Not a SOAP 1.1 envelope.");
			var operation = root.Element(Envelope + "Body")?.Elements().FirstOrDefault()
			                ?? throw new InvalidOperationException("The SOAP body is empty.");
			// The operation is taken from the first element of the SOAP body and the SOAPAction
			// header is never read, unlike an ASP.NET .asmx service, which by default picks the
			// method from SOAPAction.
			var call = new SoapCall { Operation = operation.Name.LocalName, Namespace = operation.Name.Namespace };
			foreach (var parameter in operation.Elements()) call.Parameters[parameter.Name.LocalName] = parameter;
			return call;
		}

		/// <summary>Reads XML as the program writes it (characters XML 1.0 forbids are let through).</summary>
		public static XElement ReadXml(string xml)
		{
			var settings = new XmlReaderSettings { CheckCharacters = false, DtdProcessing = DtdProcessing.Prohibit, IgnoreWhitespace = true };
			using var reader = XmlReader.Create(new StringReader(xml), settings);
			return XDocument.Load(reader).Root;
		}

		public static string WriteXml(XElement element, bool indent)
		{
			var settings = new XmlWriterSettings { OmitXmlDeclaration = true, CheckCharacters = false, Indent = indent, NewLineHandling = NewLineHandling.Entitize };
			using var text = new StringWriter();
			using (var writer = XmlWriter.Create(text, settings)) element.WriteTo(writer);
			return text.ToString();
		}

		/// <summary>The result's child elements in the operation's namespace (XmlSerializer reads them qualified).</summary>
		private static object[] Qualify(object[] content, XNamespace ns)
		{
			return content.Select(c => c is XElement e ? Qualified(e, ns) : c).ToArray();
		}

		private static XElement Qualified(XElement e, XNamespace ns)
		{
			return new XElement(ns + e.Name.LocalName, e.Attributes(), e.Nodes().Select(n => n is XElement c ? Qualified(c, ns) : n));
		}

		private static XElement Fault(string code, string message)
		{
			return new XElement(Envelope + "Fault",
				new XElement("faultcode", code),
				new XElement("faultstring", message),
				new XElement("detail"));
		}

		private static async Task Write(HttpContext ctx, XElement bodyContent, int status)
		{
			var envelope = new XElement(Envelope + "Envelope",
				new XAttribute(XNamespace.Xmlns + "soap", Envelope),
				new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
				new XAttribute(XNamespace.Xmlns + "xsd", Xsd),
				new XElement(Envelope + "Body", bodyContent));
			var settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), CheckCharacters = false };
			using var buffer = new MemoryStream();
			using (var writer = XmlWriter.Create(buffer, settings))
			{
				new XDocument(new XDeclaration("1.0", "utf-8", null), envelope).Save(writer);
			}
			ctx.Response.StatusCode = status;
			ctx.Response.ContentType = "text/xml; charset=utf-8";
			ctx.Response.ContentLength = buffer.Length;
			await ctx.Response.Body.WriteAsync(buffer.ToArray());
		}

		/// <summary>IpServer.IP(): the caller's address as this server sees it.</summary>
		private static object[] IpServer(SoapCall call)
		{
			if (call.Operation != "IP") throw new ClientFault($"Server did not recognize the value of HTTP Header SOAPAction: {call.Namespace.NamespaceName}{call.Operation}.");
			return new object[] { call.RemoteAddress.ToString() };
		}
	}

	/// <summary>
	/// The backup and update file services (GetDocumentList, GetDocument, SaveDocumentInChunks) over
	/// the folders backups/ and updates/ of the data folder.
	/// </summary>
	public sealed class FileServices
	{
		private readonly string _root;
		private readonly object _lock = new();

		public FileServices(string root) { _root = root; }

		public object[] Call(SoapCall call, string folderName)
		{
			string folder = Path.Combine(_root, folderName);
			lock (_lock)
			{
				Directory.CreateDirectory(folder);
				switch (call.Operation)
				{
					case "GetDocumentList":
						return Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal)
							.Select(n => (object)new XElement("string", n)).ToArray();
					case "GetDocument":
					{
						string file = Path.Combine(folder, SafeName(call.String("DocumentName")));
						if (!File.Exists(file)) throw new FileNotFoundException("Document " + call.String("DocumentName") + " was not found.");
						return new object[] { Convert.ToBase64String(File.ReadAllBytes(file)) };
					}
					case "SaveDocumentInChunks":
					{
						string file = Path.Combine(folder, SafeName(call.String("FileName")));
						long offset = call.Long("Offset");
						byte[] chunk = call.Bytes("buffer");
						long length = File.Exists(file) ? new FileInfo(file).Length : 0;
						// A chunk is taken only where the file ends (offset 0 starts the file again).
						if (offset != 0 && offset != length) return new object[] { "false" };
						using (var stream = new FileStream(file, offset == 0 ? FileMode.Create : FileMode.Append, FileAccess.Write))
						{
							stream.Write(chunk, 0, chunk.Length);
						}
						return new object[] { "true" };
					}
					default:
						throw new ClientFault($"Server did not recognize the value of HTTP Header SOAPAction: {call.Namespace.NamespaceName}{call.Operation}.");
				}
			}
		}

		/// <summary>The file name only: the program sends a full path on Linux (it cuts at '\').</summary>
		private static string SafeName(string name)
		{
			name = (name ?? "").Replace('\\', '/');
			name = name.Substring(name.LastIndexOf('/') + 1);
			if (name.Length == 0 || name == "." || name == ".." || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
			{
				throw new ClientFault("Invalid file name.");
			}
			return name;
		}
	}
}
