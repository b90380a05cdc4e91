// A stand-in for the school web ordering platform's services, written for this program (OBVIVAN):
// the ServiceCenter web methods over the data folder (file layout in Program.cs). Every call but
// Login needs the key Login gave; every answer is a ReturnResult (ErrorInformation, PlainString,
// SerialzeString).
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace WebServicesStandIn
{
	public sealed class Platform
	{
		private sealed class Session
		{
			public string User;
			// What this session was given (kind/key/content): not given again unless it changes, so
			// an entity the POS does not confirm cannot make its download loop run forever.
			public readonly HashSet<string> HandedOut = new();
		}

		private readonly string _folder;
		private readonly object _lock = new();
		private readonly Dictionary<string, Session> _sessions = new();
		private readonly Dictionary<string, string> _synced = new();
		public readonly FileServices Files;

		public Platform(string folder)
		{
			_folder = folder;
			Files = new FileServices(folder);
			string syncedFile = Path.Combine(_folder, "synced.txt");
			if (File.Exists(syncedFile))
			{
				foreach (var line in File.ReadAllLines(syncedFile))
				{
					int tab = line.LastIndexOf('\t');
					if (tab > 0) _synced[line.Substring(0, tab)] = line.Substring(tab + 1);
				}
			}
		}

		public object[] Call(SoapCall c)
		{
			lock (_lock)
			{
				if (c.Operation == "Login") return Login(c.String("userId"), c.String("password"));
				string key = c.String("authenticationKey");
				if (key == null || !_sessions.TryGetValue(key, out var session))
				{
					return Error("Invalid authentication key. Please log in again.");
				}
				switch (c.Operation)
				{
					case "Logout": _sessions.Remove(key); return Ok();
					case "AddLogs": return AddLogs(session, c.Int("schoolId"), c.String("logType"), c.String("logMessage"));
					case "GetLogs": return GetLogs(c.Int("schoolId"), c.Date("fromDate"), c.Date("toDate"));
					case "GetConfigInformation": return Download("config.xml", "ConfigEntity", e => true);
					case "UpdateConfigInformation": return Upsert("config.xml", "ConfigEntity", c.String("xmlData"), e => F(e, "ConfigId"));
					case "GetNutritionalItem": return Download("nutrition.xml", "MenuNutritionalItemEntity", e => true);
					case "UpdateNutritionalItem": return Upsert("nutrition.xml", "MenuNutritionalItemEntity", c.String("xmlData"), e => F(e, "NutiritionalItemId"));
					case "GetSchoolInformation":
					{
						var ids = c.Ints("schoolIds").Select(i => i.ToString(CultureInfo.InvariantCulture)).ToHashSet();
						return Download("schools.xml", "SchoolEntity", e => ids.Contains(F(e, "SchoolId")));
					}
					case "EditSchool": return EditSchool(c.String("xmlData"));
					case "UpdateSchoolMenu": return Upsert("menus.xml", "MenuCategoryEntity", c.String("xmlData"), e => F(e, "MenuCategoryId"));
					case "UpdateMealPeriod": return UpdateMealPeriod(c.String("xmlData"));
					case "UpdateSchoolCalendar":
						return Upsert("calendar.xml", "SchoolCalendarEntity", c.String("xmlData"),
							e => F(e, "SchoolId") + "/" + Day(F(e, "CalendarDate")));
					case "VolunteerRosterUpdate": return VolunteerRosterUpdate(c.Int("schoolId"), c.String("xmlData"));
					case "GetStudentInformation": return GetStudentInformation(session, c.Int("schoolId"), c.Int("maxStudents"));
					case "ConfirmReceivedStudent": return Confirm("students.xml", "student", c.String("studentCode"), "Student");
					case "UpdateStudentByPOS": return UpdateStudentByPOS(c.String("xmlData"));
					case "GetStudentAccount": return GetStudentAccount(c.String("studentCodes"));
					case "GetStudentSchoolTransfer": return GetStudentSchoolTransfer(session, c.Int("schoolId"));
					case "ConfirmRecStudentSchoolTransfer":
						return Confirm("transfers.xml", "transfer", c.Int("studentSchoolTransferId").ToString(CultureInfo.InvariantCulture), "Student school transfer");
					case "GetOrders": return GetOrders(session, c.Int("schoolId"), c.Date("fromDate"));
					case "ConfirmReceivedOrder": return Confirm("orders.xml", "order", c.String("orderCode"), "Order");
					case "UpdateOrders": return UpdateOrders(c.String("xmlData"));
					case "ConfirmServedOrderWithDate": return ConfirmServedOrder(c.String("orderCode"), c.Date("servedDate"), c.Int("transactionId"));
					case "UpdateTransaction": return UpdateTransaction(c.String("xmlData"));
					default:
						throw new ClientFault($"Server did not recognize the value of HTTP Header SOAPAction: {c.Namespace.NamespaceName}{c.Operation}.");
				}
			}
		}

		// ---- results ----

		private static object[] Ok(string plainString = null, string serialzeString = null)
		{
			var content = new List<object>();
			if (plainString != null) content.Add(new XElement("PlainString", plainString));
			if (serialzeString != null) content.Add(new XElement("SerialzeString", serialzeString));
			return content.ToArray();
		}

		private static object[] Error(string message)
		{
			return new object[] { new XElement("ErrorInformation", new XElement("Message", message)) };
		}

		// ---- login and logs ----

		private object[] Login(string userId, string password)
		{
			string usersFile = Path.Combine(_folder, "users.txt");
			var users = File.Exists(usersFile)
				? File.ReadAllLines(usersFile).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith('#'))
					.Select(l => l.Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries)).ToList()
				: new List<string[]> { new[] { "obvivan", "obvivan" } };
			if (!users.Any(u => string.Equals(u[0], userId, StringComparison.OrdinalIgnoreCase) && (u.Length > 1 ? u[1] : "") == (password ?? "")))
			{
				return Error("Login failed. The user name or password is incorrect.");
			}
			string key = Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
			_sessions[key] = new Session { User = userId };
			return Ok(plainString: key);
		}

		private object[] AddLogs(Session session, int schoolId, string logType, string message)
		{
			string line = string.Join('\t', DateTime.Now.ToString("s", CultureInfo.InvariantCulture),
				schoolId.ToString(CultureInfo.InvariantCulture), Escape(logType), Escape(session.User), Escape(message));
			File.AppendAllText(Path.Combine(_folder, "logs.txt"), line + "\n");
			return Ok();
		}

		private object[] GetLogs(int schoolId, DateTime from, DateTime to)
		{
			string file = Path.Combine(_folder, "logs.txt");
			var logs = new XElement("EntityCollection", new XAttribute("Type", "MmProcessLogEntity"));
			if (File.Exists(file))
			{
				int logId = 0;
				foreach (var line in File.ReadLines(file))
				{
					logId++;
					var parts = line.Split('\t');
					if (parts.Length < 5 || parts[1] != schoolId.ToString(CultureInfo.InvariantCulture)) continue;
					var time = DateTime.Parse(parts[0], CultureInfo.InvariantCulture);
					if (time < from || time > to) continue;
					logs.Add(new XElement("MmProcessLogEntity", new XElement("Fields",
						new XElement("LogId", logId), new XElement("SchoolId", schoolId),
						new XElement("LogType", Unescape(parts[2])), new XElement("LogMsg", Unescape(parts[4])),
						new XElement("Dlu", XmlConvert.ToString(time, XmlDateTimeSerializationMode.Unspecified)),
						new XElement("Ulu", Unescape(parts[3])))));
				}
			}
			return Ok(serialzeString: Soap.WriteXml(logs, false));
		}

		private static string Escape(string s)
		{
			return (s ?? "").Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n");
		}

		private static string Unescape(string s)
		{
			var sb = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] != '\\' || i + 1 == s.Length) { sb.Append(s[i]); continue; }
				char n = s[++i];
				sb.Append(n == 't' ? '\t' : n == 'r' ? '\r' : n == 'n' ? '\n' : n);
			}
			return sb.ToString();
		}

		// ---- downloads and uploads kept as they come ----

		private object[] Download(string file, string type, Func<XElement, bool> wanted)
		{
			return Ok(serialzeString: Collection(type, Load(file).Where(wanted)));
		}

		private object[] Upsert(string file, string type, string xml, Func<XElement, string> keyOf)
		{
			var kept = Load(file);
			foreach (var incoming in Entities(xml))
			{
				Replace(kept, incoming, keyOf);
			}
			Save(file, type, kept);
			return Ok();
		}

		private object[] EditSchool(string xml)
		{
			var kept = Load("schools.xml");
			foreach (var school in Entities(xml))
			{
				// Rules the POS flags deleted are dropped; related rows sent again replace their earlier copy.
				school.Descendants("MmCanteenRulesEntity").Where(r => F(r, "IsDeleted") == "true").ToList().ForEach(r => r.Remove());
				foreach (var related in school.Elements().Where(e => e.Name != "Fields"))
				{
					var unique = related.Elements().GroupBy(IdOf).SelectMany(g => g.Key == null ? g.ToList() : new List<XElement> { g.Last() }).ToList();
					related.ReplaceNodes(unique);
				}
				Replace(kept, school, e => F(e, "SchoolId"));
			}
			Save("schools.xml", "SchoolEntity", kept);
			return Ok();
		}

		private object[] UpdateMealPeriod(string xml)
		{
			var kept = Load("mealperiods.xml");
			Func<XElement, string> keyOf = e => F(e, "SchoolId") + "/" + F(e, "PosMealPeriodId");
			foreach (var period in Entities(xml))
			{
				// The platform gives each meal period its own MealPeriodId (the POS sends 0).
				var earlier = kept.FirstOrDefault(e => keyOf(e) == keyOf(period));
				int id = earlier != null ? int.Parse(F(earlier, "MealPeriodId") ?? "0", CultureInfo.InvariantCulture)
					: kept.Select(e => int.TryParse(F(e, "MealPeriodId"), out var i) ? i : 0).DefaultIfEmpty(0).Max() + 1;
				SetF(period, "MealPeriodId", id.ToString(CultureInfo.InvariantCulture));
				Replace(kept, period, keyOf);
			}
			Save("mealperiods.xml", "MealPeriodEntity", kept);
			return Ok();
		}

		private object[] VolunteerRosterUpdate(int schoolId, string xml)
		{
			// The POS sends its roster from yesterday on: that part of the school's roster is replaced.
			string school = schoolId.ToString(CultureInfo.InvariantCulture);
			var kept = Load("roster.xml");
			kept.RemoveAll(e => F(e, "SchoolId") == school && Date(F(e, "RosterDt")) >= DateTime.Today.AddDays(-1));
			int rosterId = kept.Select(e => int.TryParse(F(e, "RosterId"), out var i) ? i : 0).DefaultIfEmpty(0).Max();
			foreach (var entry in Entities(xml))
			{
				SetF(entry, "RosterId", (++rosterId).ToString(CultureInfo.InvariantCulture));
				SetF(entry, "SchoolId", school);
				kept.Add(entry);
			}
			Save("roster.xml", "VolunteerRosterEntity", kept);
			return Ok();
		}

		// ---- students ----

		private object[] GetStudentInformation(Session session, int schoolId, int maxStudents)
		{
			string school = schoolId.ToString(CultureInfo.InvariantCulture);
			var batch = Load("students.xml")
				.Where(e => F(e, "StudentCode") != null && (F(e, "SchoolId") ?? school) == school)
				.Where(e => IsPending("student", F(e, "StudentCode"), e) && session.HandedOut.Add("student/" + F(e, "StudentCode") + "/" + Hash(e)))
				.Take(Math.Max(1, maxStudents)).ToList();
			return Ok(serialzeString: Collection("StudentEntity", batch));
		}

		private object[] UpdateStudentByPOS(string xml)
		{
			var kept = Load("students.xml");
			foreach (var incoming in Entities(xml))
			{
				string code = F(incoming, "StudentCode");
				if (code == null) continue;
				var student = kept.FirstOrDefault(e => F(e, "StudentCode") == code);
				if (student == null)
				{
					kept.Add(incoming);
					MarkSynced("student", code, incoming);
				}
				else
				{
					bool wasSynced = !IsPending("student", code, student);
					Merge(student, incoming);
					if (wasSynced) MarkSynced("student", code, student);
				}
			}
			Save("students.xml", "StudentEntity", kept);
			return Ok();
		}

		private object[] GetStudentAccount(string studentCodes)
		{
			var students = Load("students.xml");
			var answers = new List<string>();
			foreach (var code in (studentCodes ?? "").Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).Distinct())
			{
				// A code the platform does not know, or a student without an account, is left out.
				var account = students.FirstOrDefault(e => F(e, "StudentCode") == code)?.Descendants("AccountEntity").FirstOrDefault();
				if (account == null || F(account, "AccountId") == null) continue;
				decimal balance = decimal.Parse(F(account, "AccountBalance") ?? "0", CultureInfo.InvariantCulture);
				answers.Add(code + "," + F(account, "AccountId") + "," + balance.ToString(CultureInfo.InvariantCulture));
			}
			return Ok(serialzeString: string.Join(";", answers));
		}

		private object[] GetStudentSchoolTransfer(Session session, int schoolId)
		{
			string school = schoolId.ToString(CultureInfo.InvariantCulture);
			var batch = Load("transfers.xml")
				.Where(e => F(e, "FromSchoolId") == school && IsPending("transfer", F(e, "StudentSchoolTransferId"), e)
				            && session.HandedOut.Add("transfer/" + F(e, "StudentSchoolTransferId") + "/" + Hash(e)))
				.ToList();
			return Ok(serialzeString: Collection("StudentSchoolTransferEntity", batch));
		}

		// ---- orders and transactions ----

		private object[] GetOrders(Session session, int schoolId, DateTime fromDate)
		{
			string school = schoolId.ToString(CultureInfo.InvariantCulture);
			var batch = Load("orders.xml")
				.Where(e => F(e, "OrderCode") != null && OrderSchool(e) == school)
				.Where(e => F(e, "PlacedDt") == null || Date(F(e, "PlacedDt")) >= fromDate)
				.Where(e => IsPending("order", F(e, "OrderCode"), e) && session.HandedOut.Add("order/" + F(e, "OrderCode") + "/" + Hash(e)))
				.Take(100).ToList();
			return Ok(serialzeString: Collection("OrderEntity", batch));
		}

		private static string OrderSchool(XElement order)
		{
			string school = F(order, "SchoolId");
			if (school != null) return school;
			string code = F(order, "OrderCode");
			return code.Length >= 4 && int.TryParse(code.Substring(0, 4), out var id) ? id.ToString(CultureInfo.InvariantCulture) : null;
		}

		private object[] UpdateOrders(string xml)
		{
			var kept = Load("orders.xml");
			foreach (var incoming in Entities(xml))
			{
				string code = F(incoming, "OrderCode");
				if (code == null) continue;
				var order = kept.FirstOrDefault(e => F(e, "OrderCode") == code);
				if (order == null)
				{
					kept.Add(incoming);
					MarkSynced("order", code, incoming);
				}
				else
				{
					bool wasSynced = !IsPending("order", code, order);
					Merge(order, incoming);
					if (wasSynced) MarkSynced("order", code, order);
				}
			}
			Save("orders.xml", "OrderEntity", kept);
			return Ok();
		}

		private object[] ConfirmServedOrder(string orderCode, DateTime served, int transactionId)
		{
			var kept = Load("orders.xml");
			var order = kept.FirstOrDefault(e => F(e, "OrderCode") == orderCode);
			if (order == null) return Error($"Order {orderCode} was not found.");
			bool wasSynced = !IsPending("order", orderCode, order);
			string when = XmlConvert.ToString(served, XmlDateTimeSerializationMode.Unspecified);
			SetF(order, "Status", "SERVED");
			SetF(order, "ActualServedDt", when);
			SetF(order, "RefTransactionId", transactionId.ToString(CultureInfo.InvariantCulture));
			foreach (var line in order.Descendants("OrderDetEntity"))
			{
				SetF(line, "Status", "SERVED");
				SetF(line, "ServedDt", when);
			}
			if (wasSynced) MarkSynced("order", orderCode, order);
			Save("orders.xml", "OrderEntity", kept);
			return Ok();
		}

		private object[] UpdateTransaction(string xml)
		{
			var kept = Load("transactions.xml");
			var students = Load("students.xml");
			bool studentsChanged = false;
			foreach (var tx in Entities(xml))
			{
				string key = F(tx, "SchoolId") + "/" + (F(tx, "PostransactionId") ?? F(tx, "TransactionId"));
				var earlier = kept.FirstOrDefault(e => F(e, "SchoolId") + "/" + (F(e, "PostransactionId") ?? F(e, "TransactionId")) == key);
				decimal applied = earlier != null ? decimal.Parse((string)earlier.Attribute("AppliedToAccount") ?? "0", CultureInfo.InvariantCulture) : 0m;
				decimal change = AccountChange(tx);
				// A transaction sent again changes the balance only by the difference.
				if (change != applied) studentsChanged |= ChangeBalance(students, F(tx, "StudentCode"), change - applied);
				tx.SetAttributeValue("AppliedToAccount", change.ToString(CultureInfo.InvariantCulture));
				if (earlier != null) earlier.ReplaceWith(tx); else kept.Add(tx);
			}
			Save("transactions.xml", "PostransactionEntity", kept);
			if (studentsChanged) Save("students.xml", "StudentEntity", students);
			return Ok();
		}

		/// <summary>
		/// What a transaction does to the student's account: the sum of its lines' SubTotalAmt (less
		/// reversed quantities), added for an account adjustment (1) or credit top-up (16), taken off
		/// for an account sale (7), account fees (11, 14) and card fee (15); other types leave it.
		/// </summary>
		private static decimal AccountChange(XElement tx)
		{
			if (string.IsNullOrEmpty(F(tx, "StudentCode"))) return 0m;
			int sign = F(tx, "TransactionTypeId") switch { "1" or "16" => 1, "7" or "11" or "14" or "15" => -1, _ => 0 };
			decimal total = 0m;
			foreach (var line in tx.Descendants("PostransactionDetEntity"))
			{
				decimal amount = decimal.Parse(F(line, "SubTotalAmt") ?? "0", CultureInfo.InvariantCulture);
				decimal qty = decimal.Parse(F(line, "Qty") ?? "0", CultureInfo.InvariantCulture);
				decimal reversed = decimal.Parse(F(line, "QtyReversed") ?? "0", CultureInfo.InvariantCulture);
				total += qty > 0 && reversed > 0 ? amount * Math.Max(0, qty - reversed) / qty : amount;
			}
			return sign * total;
		}

		private bool ChangeBalance(List<XElement> students, string studentCode, decimal change)
		{
			var student = students.FirstOrDefault(e => F(e, "StudentCode") == studentCode);
			var account = student?.Descendants("AccountEntity").FirstOrDefault();
			if (account == null) return false;
			bool wasSynced = !IsPending("student", studentCode, student);
			decimal balance = decimal.Parse(F(account, "AccountBalance") ?? "0", CultureInfo.InvariantCulture);
			SetF(account, "AccountBalance", (balance + change).ToString(CultureInfo.InvariantCulture));
			if (wasSynced) MarkSynced("student", studentCode, student);
			return true;
		}

		// ---- confirmations and what the POS has already seen ----

		private object[] Confirm(string file, string kind, string key, string what)
		{
			string keyField = kind switch { "student" => "StudentCode", "order" => "OrderCode", _ => "StudentSchoolTransferId" };
			var entity = Load(file).FirstOrDefault(e => F(e, keyField) == key);
			if (entity == null) return Error($"{what} {key} was not found.");
			MarkSynced(kind, key, entity);
			return Ok();
		}

		private bool IsPending(string kind, string key, XElement entity)
		{
			return !_synced.TryGetValue(kind + "/" + key, out var hash) || hash != Hash(entity);
		}

		private void MarkSynced(string kind, string key, XElement entity)
		{
			_synced[kind + "/" + key] = Hash(entity);
			File.WriteAllLines(Path.Combine(_folder, "synced.txt"), _synced.Select(p => p.Key + "\t" + p.Value));
		}

		private static string Hash(XElement entity)
		{
			var copy = new XElement(entity);
			copy.RemoveAttributes();
			return Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(copy.ToString(SaveOptions.DisableFormatting))));
		}

		// ---- the entity XML (stubs/LLBLGen EntityXml.cs) ----

		private List<XElement> Load(string file)
		{
			string path = Path.Combine(_folder, file);
			if (!File.Exists(path)) return new List<XElement>();
			return Entities(File.ReadAllText(path));
		}

		private void Save(string file, string type, List<XElement> entities)
		{
			var root = new XElement("EntityCollection", new XAttribute("Type", type), entities.Select(e => new XElement(e)));
			string path = Path.Combine(_folder, file);
			File.WriteAllText(path + ".tmp", Soap.WriteXml(root, true));
			File.Move(path + ".tmp", path, true);
		}

		/// <summary>The entities of a collection, or the one entity an entity document holds.</summary>
		private static List<XElement> Entities(string xml)
		{
			if (string.IsNullOrWhiteSpace(xml)) return new List<XElement>();
			var root = Soap.ReadXml(xml);
			return root.Name.LocalName == "EntityCollection" ? root.Elements().ToList() : new List<XElement> { root };
		}

		private static string Collection(string type, IEnumerable<XElement> entities)
		{
			return Soap.WriteXml(new XElement("EntityCollection", new XAttribute("Type", type),
				entities.Select(e => { var copy = new XElement(e); copy.RemoveAttributes(); return copy; })), false);
		}

		private static string F(XElement entity, string field)
		{
			return entity.Element("Fields")?.Element(field)?.Value;
		}

		private static void SetF(XElement entity, string field, string value)
		{
			var fields = entity.Element("Fields");
			if (fields == null) entity.AddFirst(fields = new XElement("Fields"));
			fields.SetElementValue(field, value);
		}

		/// <summary>The entity's own id field (OrderEntity: OrderId), or null.</summary>
		private static string IdOf(XElement entity)
		{
			string name = entity.Name.LocalName;
			return name.EndsWith("Entity") ? F(entity, name.Substring(0, name.Length - 6) + "Id") : null;
		}

		private static void Replace(List<XElement> kept, XElement incoming, Func<XElement, string> keyOf)
		{
			string key = keyOf(incoming);
			int index = kept.FindIndex(e => keyOf(e) == key);
			if (index >= 0) kept[index] = incoming; else kept.Add(incoming);
		}

		/// <summary>The fields sent replace those kept; a related member sent replaces the one kept.</summary>
		private static void Merge(XElement kept, XElement incoming)
		{
			foreach (var field in incoming.Element("Fields")?.Elements() ?? Enumerable.Empty<XElement>())
			{
				SetF(kept, field.Name.LocalName, field.Value);
			}
			foreach (var related in incoming.Elements().Where(e => e.Name != "Fields"))
			{
				kept.Element(related.Name)?.Remove();
				kept.Add(new XElement(related));
			}
		}

		private static DateTime Date(string value)
		{
			return value == null ? DateTime.MinValue : XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.Unspecified);
		}

		private static string Day(string value)
		{
			return value == null ? "" : Date(value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
		}
	}
}
