/*
 * Talks to a cloud EFTPOS REST service over HTTP. It gets a bearer token and caches it, posts
 * purchase and refund requests for a session, and turns the HTTP and JSON replies into a
 * CEFTPOSTransaction.TransactionStatusType. Both request builders pass an anonymous object to
 * SendRequest, which POSTs it. On a 408 or 5xx reply, SendRequest hands over to
 * RecoverTransactionAsync, which polls the same session with GET for up to three minutes. The
 * token and its expiry are kept in CPOSConfig, and the transaction methods send whatever token
 * they are given. Connection failures and timeouts clear CPOSConfig.UseLinklyIntegration and
 * report INITIATED instead of FAILED.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace OBVIVAN.Classes
{
/// <summary>
/// Every member is static and the class has no fields. Each call creates and disposes its own
/// HttpClient, so the only state shared between calls lives in CPOSConfig.
/// </summary>
public class CLinklyService
{
	/// <summary>
	/// Returns the stored token while it is non-empty and its expiry is still ahead. Otherwise it
	/// POSTs the CPOSConfig credentials together with the application's product name and version,
	/// stores the token and expiry it gets back, and persists them. A non-success status throws a
	/// plain Exception carrying the reason phrase, so callers must catch it.
	/// </summary>
	public static async Task<string> GetLinklyAuthTokenAsync()
	{
		// use cached token if still valid
		string secret = CPOSConfig.LinklySecret;
		string appName = System.Windows.Forms.Application.ProductName;
		string appVersion = System.Windows.Forms.Application.ProductVersion;
		string posId = CPOSConfig.LinklyPosId;
		string vendorId = CPOSConfig.LinklyPosVendorId;
		// Expiry is compared in local time, the same clock used when it is stored below, so both
		// sides of the comparison stay consistent.
		if (!string.IsNullOrEmpty(CPOSConfig.LinklyToken) &&
			DateTime.Now < CPOSConfig.LinklyTokenExpiryDate)
		{
			return CPOSConfig.LinklyToken;
		}

		string endpoint = CPOSConfig.LinklySetupUrl + "/v1/tokens/cloudpos";
		// The anonymous members take their names from the local variables, so the JSON keys are
		// secret, appName, appVersion, posId and vendorId. Renaming any of those locals changes
		// the request body the service receives.
		var body = new
		{
			secret ,
			appName ,
			appVersion ,
			posId ,
			vendorId 
		};

		using (HttpClient client = new HttpClient())
		{
			// StringContent defaults to text/plain with a UTF-8 charset. The header is replaced so
			// the body is sent as application/json, with no charset parameter.
			var content = new StringContent(JsonConvert.SerializeObject(body));
			content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

			HttpResponseMessage response = await client.PostAsync(endpoint, content);
			if (response.IsSuccessStatusCode)
			{
				string responseBody = await response.Content.ReadAsStringAsync();
				dynamic json = JObject.Parse(responseBody);

				string token = json.token;
				int expirySeconds = json.expirySeconds;

				// Store token and expiry
				CPOSConfig.LinklyToken = token;
				// Example: an expirySeconds of 86400 sets the expiry 24 hours after the reply is
				// processed. Until that time, later calls return this token without a network
				// request.
				CPOSConfig.LinklyTokenExpiryDate = DateTime.Now.AddSeconds(expirySeconds);
				CPOSConfig.PersistSettings();

				return token;
			}
			else
			{
				throw new Exception("Failed to get Linkly auth token: " + response.ReasonPhrase);
			}
		}
	}

	/// <summary>
	/// Builds a purchase body (requestType "P") and delegates sending and result mapping to
	/// SendRequest. The amount goes out as a JSON number of cents, while cash-out and tip go as the
	/// string "0".
	/// </summary>
	public static async Task<CEFTPOSTransaction.TransactionStatusType> TransactionRequest(string sessionId, string txnRef, decimal amount, string token)
	{
		// The decimal-to-int cast truncates toward zero: 12.34 gives 1234, and 12.349 gives
		// 1234.9, which becomes 1234. A cent value above int.MaxValue (about 21.47 million
		// dollars) throws OverflowException.
		var amountCents = (int)(amount * 100);

		// REQUEST BODY (purchase)
		var txnRequest = new
		{
			request = new
			{
				version = "00",              
				requestType = "P",              
				amount = amountCents,
				txnRef = txnRef,
				currency = "AUD",          
				cashoutAmount = "0",
				tipAmount = "0",
				orderNumber = "00"
			}
		};

        return await SendRequest(sessionId, token, txnRequest);
	}

	/// <summary>
	/// Builds a refund body (requestType "R"). amount is the portion being refunded, and
	/// refundInformation carries the original payment's reference and that transaction's total in
	/// cents as a string. Example: refunding 5.00 of a 20.00 sale sends amount 500 and
	/// additionalAmount "2000". Both values are truncated to cents the same way as a purchase.
	/// </summary>
	public static async Task<CEFTPOSTransaction.TransactionStatusType> TransactionRefundRequest(string sessionId, string txnRef, decimal amountToRefund, string token, string txnToRefundRfn, decimal totalTxnAmount)
    {
		var amountCent = (int)(amountToRefund * 100);

		int totalAmountCents = (int)(totalTxnAmount * 100);

        // posInformation joins the configured POS ID and the product name with a pipe, for example
        // "POS1|AppName".
        var txnRequest = new
		{
			request = new
			{
				version = "00",               
				requestType = "R",   
				amount = amountCent,
				txnRef = txnRef,
				currency = "AUD",        
				cashoutAmount = "0",
				tipAmount = "0",
				orderNumber = "00",

				refundInformation = new
				{
					paymentSystemReference = txnToRefundRfn,  
					posInformation = $"{CPOSConfig.LinklyPosId}|{System.Windows.Forms.Application.ProductName}",   
					additionalAmount = $"{totalAmountCents}",       
					cvvEntryMode = "0000"                      
				}
			}
		};

        return await SendRequest(sessionId, token, txnRequest);
    }

    /// <summary>
    /// POSTs the serialized request with the bearer token and maps the outcome. A 2xx reply is
    /// parsed, and its response.success flag decides between SUCCESFULL and FAILED. A 408 or any
    /// 5xx reply is handed to RecoverTransactionAsync with dialogs enabled. A 401 or any other
    /// status shows a dialog and returns FAILED.
    /// </summary>
    private static async Task<CEFTPOSTransaction.TransactionStatusType> SendRequest(string sessionId, string token, object txnRequest)
    {
        string endpoint = CPOSConfig.LinklyRequestUri + "/v1/sessions/" + sessionId + "/transaction?async=false";

        using (HttpClient client = new HttpClient())
        {
            // Headers
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            // The headers are set on a client built only for this call, so they apply to this one
            // request.
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            var content = new StringContent(JsonConvert.SerializeObject(txnRequest));
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

            HttpResponseMessage response = null;
            try
            {
				response = await client.PostAsync(endpoint, content);
            }
            catch(HttpRequestException hre)
            {
                //got some kind of exception, perhaps the buyer has unplugged the power cable during
                //the transaction and pinpad may still be processing - handle it accordingly if needed
                CPOSConfig.UseLinklyIntegration = false;
                CPOSConfig.MessageBox("Linkly EFTPOS integration is currently unavailable to an unexpected outage!  \nPlease contact RalmeLin Support - 1300 000 000 immediately for assistance!", DynaWindowButtons.Ok,
                            DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                // INITIATED is returned instead of FAILED because a dropped connection leaves the
                // POST's outcome unknown. The integration flag is cleared before returning.
                return CEFTPOSTransaction.TransactionStatusType.INITIATED;
                
            }
            catch (TaskCanceledException tex)
            {
                //got some kind of exception, perhaps the buyer has unplugged the power cable during
                //the transaction and pinpad may still be processing - handle it accordingly if needed
                CPOSConfig.UseLinklyIntegration = false;
                CPOSConfig.MessageBox("Linkly EFTPOS integration is currently unavailable to an unexpected outage! \nPlease contact RalmeLin Support - 1300 000 000 immediately for assistance!", DynaWindowButtons.Ok,
                            DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                // HttpClient's default 100-second timeout surfaces as TaskCanceledException and is
                // handled the same way as a connection failure.
                return CEFTPOSTransaction.TransactionStatusType.INITIATED;

            }

            if (response != null && response.IsSuccessStatusCode)
            {
                string responseBody = await response.Content.ReadAsStringAsync();
                dynamic json = JObject.Parse(responseBody);

                // A 2xx status alone is not treated as success; the body's response.success must
                // be true. If the body has no response object or no success field, the dynamic
                // access throws to the caller.
                if (!(bool)json.response.success)
                {
                    string err = json.response.responseText;
                    System.Windows.Forms.MessageBox.Show("EFTPOS payment failed: " + err, "Payment Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return CEFTPOSTransaction.TransactionStatusType.FAILED;
                }

                return CEFTPOSTransaction.TransactionStatusType.SUCCESFULL; // SUCCESS
			}

			// hande the timed-out and failed status and recover it
			if (response != null)
			{ 
				// A 408 or any status from 500 to 599 is not treated as a failure here. The same
				// session is polled and its result is returned unchanged. Example: a 503 followed
				// by a later 200 whose success is true yields SUCCESFULL.
				if (response.StatusCode == System.Net.HttpStatusCode.RequestTimeout ||
					((int)response.StatusCode >= 500 && (int)response.StatusCode <= 599))
				{ 
					return await RecoverTransactionAsync(sessionId, token);
				}
			}

			if (response != null && response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
			{
				System.Windows.Forms.MessageBox.Show("EFTPOS authentication failed. Please re-pair the PIN pad.", "Payment Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return CEFTPOSTransaction.TransactionStatusType.FAILED;
			}

			// Reached for every remaining non-2xx status, such as 400 or 404, with no recovery
			// attempt.
			System.Windows.Forms.MessageBox.Show("EFTPOS payment error: " + response.ReasonPhrase, "Payment Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			return CEFTPOSTransaction.TransactionStatusType.FAILED;
        }
    }

	/// <summary>
	/// Polls the session's transaction with GET until it gets a final answer or three minutes pass,
	/// using a new HttpClient on each pass. A 200 ends with SUCCESFULL or FAILED according to
	/// response.success. A 202 waits 2 s and polls again, and a 408 or 5xx retries with backoff. A
	/// 400, 401, 404 or any other status ends with FAILED. Setting showMessage to false suppresses
	/// every dialog, but a connection failure still clears UseLinklyIntegration.
	/// </summary>
	public static async Task<CEFTPOSTransaction.TransactionStatusType> RecoverTransactionAsync(string sessionId, string token, bool showMessage = true)
    {
        var startTime = DateTime.UtcNow;
        var maxRecoveryDuration = TimeSpan.FromMinutes(3);
        // Counts only server-error and timeout retries and is never reset within a call. Errors
        // separated by 202 replies therefore keep growing the delay.
        int retryAttempt = 0;

        // The window is checked only at the top of each pass, so a delay that starts near the end
        // still runs in full. Example: at 2:50 elapsed, a 30 s backoff puts the next check at
        // about 3:20 plus request time, and FAILED is then returned.
        while (DateTime.UtcNow - startTime < maxRecoveryDuration)
        {
            // Same session path as the POST, but read with GET and without the async query string.
            string getUrl = CPOSConfig.LinklyRequestUri + "/v1/sessions/" + sessionId + "/transaction";

            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                HttpResponseMessage response = null;
                try
                {
					response = await client.GetAsync(getUrl);
                }
                catch (HttpRequestException hre)
                {
                    //got some kind of exception, perhaps the buyer has unplugged the power cable during
                    //the transaction and pinpad may still be processing - handle it accordingly if needed
                    CPOSConfig.UseLinklyIntegration = false;
                    var message = $"Linkly EFTPOS integration is currently unavailable to an unexpected outage! \nPlease contact RalmeLin Support - 1300 000 000 immediately for assistance!";
                    if (showMessage) 
                    { 
                        CPOSConfig.MessageBox(message, DynaWindowButtons.Ok,
                            DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                     }
                    return CEFTPOSTransaction.TransactionStatusType.INITIATED;
                }
                catch (TaskCanceledException tex)
                {
                    //got some kind of exception, perhaps the buyer has unplugged the power cable during
                    //the transaction and pinpad may still be processing - handle it accordingly if needed
                    CPOSConfig.UseLinklyIntegration = false;
                    var message = $"Linkly EFTPOS integration is currently unavailable to an unexpected outage! \nPlease contact RalmeLin Support - 1300 000 000 immediately for assistance!";
					if (showMessage)
					{
						CPOSConfig.MessageBox(message, DynaWindowButtons.Ok,
							DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
					}
					return CEFTPOSTransaction.TransactionStatusType.INITIATED;

                }

                if (response != null && response.IsSuccessStatusCode)
                {
                    string responseBody = await response.Content.ReadAsStringAsync();
                    dynamic json = JObject.Parse(responseBody);

                    if (!(bool)json.response.success)
                    {
                        string err = json.response.responseText;
						if(showMessage) System.Windows.Forms.MessageBox.Show("EFTPOS payment failed: " + err, "Payment Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

						return CEFTPOSTransaction.TransactionStatusType.FAILED;
                    }

                    return CEFTPOSTransaction.TransactionStatusType.SUCCESFULL; // SUCCESS
                }
                else if (response != null && response.StatusCode == System.Net.HttpStatusCode.Accepted)
                {
                    //Wait before retrying (202 = accepted, so still processing)
                    await Task.Delay(TimeSpan.FromSeconds(2));
                    // There is no attempt limit for 202 replies; only the three-minute window ends
                    // them, which allows at most about 90 polls at 2 s each.
                    continue;
                }
                else if (response != null && response.StatusCode == System.Net.HttpStatusCode.BadRequest)
                {
                    //Bad request - there is a problem with the request
                    if(showMessage) System.Windows.Forms.MessageBox.Show("Invalid transaction request.", "Payment Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					return CEFTPOSTransaction.TransactionStatusType.FAILED;
                }
                else if (response != null && response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    
					//Unauthorized - Missing or invalid session ID
					if(showMessage) System.Windows.Forms.MessageBox.Show("EFTPOS authentication failed. Please re-pair the PIN pad.", "Payment Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					return CEFTPOSTransaction.TransactionStatusType.FAILED;
                }
                else if (response != null && response.StatusCode == System.Net.HttpStatusCode.NotFound)
                {
                    //Not Found - There is no transaction with that ID
                    if(showMessage) System.Windows.Forms.MessageBox.Show("Transaction not found. Please check the session ID and retry", "Payment Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					return CEFTPOSTransaction.TransactionStatusType.FAILED;
                }
                else if (response != null && response.StatusCode == System.Net.HttpStatusCode.RequestTimeout ||
                         (response != null && ((int)response.StatusCode >= 500 && (int)response.StatusCode <= 599)))
                {
                    //Retry with exponential backoff for server errors or timeouts
                    var baseDelay = 1.0; //Start with 1 second delay
                    var backoffMultiplier = 2.0; //Exponential backoff
                    var maxDelay = 30.0; //Maximum 30 seconds delay

                    // Delays run 1, 2, 4, 8 and 16 s. From the sixth retry on they are 30 s,
                    // because 2^5 = 32 is capped. Six server errors in a row already use 61 s of
                    // the window.
                    var delaySeconds = Math.Min(baseDelay * Math.Pow(backoffMultiplier, retryAttempt), maxDelay);
                    retryAttempt++;

                    await Task.Delay(TimeSpan.FromSeconds(delaySeconds));
                    continue;
                }
                else
                {
                    //Other errors
                    if(showMessage) System.Windows.Forms.MessageBox.Show("EFTPOS payment error: " + response.ReasonPhrase, "Payment Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					return CEFTPOSTransaction.TransactionStatusType.FAILED;
                }
            }
        }

        //If we've exceeded the recovery window (3 minutes without 200/202), consider it mechanically failed
        return CEFTPOSTransaction.TransactionStatusType.FAILED;
    }
}
}
