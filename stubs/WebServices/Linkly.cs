// A stand-in for the Linkly cloud EFTPOS service, written for this program (OBVIVAN): it hands out
// a token and declines every purchase and refund (no approvals ever). Reached through the
// LinklyAuthUrl (http://127.0.0.1:8085/linkly-auth) and LinklyRequestUri (http://127.0.0.1:8085/linkly)
// settings.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Http;

namespace WebServicesStandIn
{
	public sealed class Linkly
	{
		private readonly ConcurrentDictionary<string, JsonObject> _sessions = new();

		/// <summary>POST /v1/tokens/cloudpos {secret, appName, appVersion, posId, vendorId} -> {token, expirySeconds}.</summary>
		public async Task<IResult> Token(HttpContext ctx)
		{
			var body = await ReadJson(ctx);
			if (body == null)
			{
				return Results.Json(new { error = "invalid_request" }, statusCode: 400);
			}
			string token = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32));
			return Results.Json(new { token, expirySeconds = 86400 });
		}

		/// <summary>POST /v1/sessions/{id}/transaction {request:{requestType, amount, txnRef...}}: declined.</summary>
		public async Task<IResult> Transaction(HttpContext ctx, string sessionId)
		{
			if (!Authorized(ctx)) return Results.StatusCode(401);
			var body = await ReadJson(ctx);
			var request = body?["request"] as JsonObject;
			if (request == null) return Results.StatusCode(400);
			string type = (string)request["requestType"] ?? "P";
			var answer = new JsonObject
			{
				["sessionId"] = sessionId,
				["responseType"] = "transaction",
				["response"] = new JsonObject
				{
					["txnType"] = type,
					["merchant"] = "00",
					["amtPurchase"] = request["amount"]?.DeepClone(),
					["txnRef"] = (string)request["txnRef"],
					["success"] = false,
					["responseCode"] = "05",
					["responseText"] = type == "R" ? "REFUND DECLINED" : "DECLINED",
				},
			};
			_sessions[sessionId] = answer;
			Console.WriteLine($"Linkly: {(type == "R" ? "refund" : "purchase")} {request["amount"]} ({request["txnRef"]}) declined");
			return Results.Json(answer);
		}

		/// <summary>GET /v1/sessions/{id}/transaction: the outcome of that session's transaction.</summary>
		public IResult Status(HttpContext ctx, string sessionId)
		{
			if (!Authorized(ctx)) return Results.StatusCode(401);
			return _sessions.TryGetValue(sessionId, out var answer) ? Results.Json(answer) : Results.StatusCode(404);
		}

		private static bool Authorized(HttpContext ctx)
		{
			string header = ctx.Request.Headers.Authorization.ToString();
			return header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) && header.Length > 7;
		}

		private static async Task<JsonObject> ReadJson(HttpContext ctx)
		{
			try
			{
				return await JsonNode.ParseAsync(ctx.Request.Body) as JsonObject;
			}
			catch (JsonException)
			{
				return null;
			}
		}
	}
}
