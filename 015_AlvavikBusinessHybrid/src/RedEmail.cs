using System;
using System.Net;
using System.Net.Mail;
using Alvavik.BusinessHybrid;

namespace Alvavik.SystemFramework
{
	/// <summary>
	/// Sends e-mail through the SMTP server of the system options (SMTPOption:
	/// "server;user;encrypted password"; with a user the connection is authenticated and
	/// encrypted).
	/// </summary>
	public class RedEmail
	{
		/// <summary>
		/// Sends a message through the given SMTP option; to and bcc may list several addresses
		/// separated by ";" or ",".
		/// </summary>
		public static void SendEmail(string smtpOption, string fromAddress, string toAddress, string subject, string body, bool isHtml, string bccAddress)
		{
			if (RedString.Empty(smtpOption))
				throw new RedException("No SMTP server is set in the system options.");
			string[] info = smtpOption.Split(';');
			using (MailMessage message = new MailMessage())
			{
				message.From = new MailAddress(fromAddress);
				AddAddresses(message.To, toAddress);
				AddAddresses(message.Bcc, bccAddress);
				message.Subject = subject;
				message.Body = body;
				message.IsBodyHtml = isHtml;

				SmtpClient client = new SmtpClient(info[0].Trim());
				if (info.Length > 2 && !RedString.Empty(info[1]))
				{
					client.Credentials = new NetworkCredential(info[1].Trim(), EncryptDecrypt.DecryptString(info[2].Trim()));
					client.EnableSsl = true;
				}
				client.DeliveryMethod = SmtpDeliveryMethod.Network;
				client.Send(message);
			}
		}

		public static void SendEmail(string smtpOption, string fromAddress, string toAddress, string subject, string body, bool isHtml)
		{
			SendEmail(smtpOption, fromAddress, toAddress, subject, body, isHtml, null);
		}

		/// <summary>
		/// Sends a message through the SMTP server of the system options.
		/// </summary>
		public static void SendEmailInter(string fromAddress, string toAddress, string subject, string body, bool isHtml, string bccAddress)
		{
			SendEmail(SystemOptions.Instance.SMTPOption, fromAddress, toAddress, subject, body, isHtml, bccAddress);
		}

		private static void AddAddresses(MailAddressCollection addresses, string addressList)
		{
			if (RedString.Empty(addressList))
				return;
			foreach (string address in addressList.Split(';', ','))
			{
				if (address.Trim().Length > 0)
					addresses.Add(address.Trim());
			}
		}
	}

	/// <summary>
	/// Encrypts text kept on the workstation (the remembered login password) with the program's
	/// own key (EncryptDecrypt).
	/// </summary>
	public class RedCryptography
	{
		public static string Encrypt(string clearText)
		{
			return EncryptDecrypt.EncryptString(clearText);
		}

		public static string Decrypt(string encryptedText)
		{
			return EncryptDecrypt.DecryptString(encryptedText);
		}
	}
}
