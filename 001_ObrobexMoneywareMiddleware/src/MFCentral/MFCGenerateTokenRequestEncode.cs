/*
 * Wraps a single Content string as a request extending BaseRequest, and nothing here encodes or
 * decodes it.
 */
namespace Obrobex.Moneyware.Middleware.MFCentral
{
	public class MFCGenerateTokenRequestEncode : BaseRequest
	{
		public string Content { get; set; }
	}



}
