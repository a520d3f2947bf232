/*
 * IsValidSSN strips the input down to its digits, then requires exactly nine of them. It rejects a
 * number whose leading three, middle pair or trailing four are all zeros. Every check runs even
 * after an earlier one fails, and any failure adds the same single error message, so callers get
 * at most one error.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Business
{
	public class SocialSecurityService : ISocialSecurityService
	{
		public string Encrypt(string socialSecurityNumber, int nkey)
		{
			return socialSecurityNumber;
		}

		public string Decrypt(string socialSecurityNumber, int nkey)
		{
			return socialSecurityNumber;
		}

		public string Encrypt(string socialSecurityNumber)
		{
			return Encrypt(socialSecurityNumber, 0);
		}

		public string Decrypt(string socialSecurityNumber)
		{
			return Decrypt(socialSecurityNumber, 0);
		}

		public ValidationResponse IsValidSSN(string ssn)
		{
			ValidationResponse response = new ValidationResponse();

			bool valid = true;

			// remove non-numbers
			ssn = ssn.GetNumbers();

			// Example: "12-34" becomes "1234" and fails here; the later position checks still run
			// on that short string.
			if (ssn.Length != 9)
			{
				valid = false;
			}

			if (ssn.Left(3) == "000")
			{
				valid = false;
			}

			if (ssn.Mid(4, 2) == "00")
			{
				valid = false;
			}

			if (ssn.Right(4) == "0000")
			{
				valid = false;
			}

			if (!valid)
			{
				response.AddErrorMessage("The Social Security number is invalid.");
			}

			return response;
		}
	}
}
