/*
 * Calls SrvUpdate directly, without hosting it: the licence date it answers, the FTP folder,
 * version and user it gives for each system and client code, and how it reports a missing request.
 */
using System;
using UpdateCenter;
using Xunit;

namespace Enterprise.Tests.UpdateCenter
{
	public class SrvUpdateTests
	{
		/// <summary>
		/// The two FTP roots that the expected folders are built from.
		/// </summary>
		const string Talrerex = "ftp://ftp.smarterasp.net/talrerex/data/UpdateCenter/";
		const string Veldalio = "ftp://ftp.smarterasp.net/veldalio/data/UpdateCenter/";

		[Fact]
		public void VerifyLicense_AnswersThirtyDaysOn()
		{
			// The licence answer is today plus 30 days.
			Assert.Equal(DateTime.Today.AddDays(30), new SrvUpdate().VerifyLicense("ceo", "1", "est", ""));
		}

		/// <summary>
		/// The system name matches in any letter case, and the folder takes its own casing. Code
		/// 000000 selects Test, the listed GUID selects Expander and other codes select Default;
		/// VeldalioIntSvc with a null code still gets Default. An unknown system gets the bare root
		/// and a null version.
		/// </summary>
		[Theory]
		[InlineData("Ceo", "000000", Talrerex + "Ceo/Test/", "2.0.2.1")]
		[InlineData("ceo", "41824cfd-ab50-487b-aba6-c6f89efa95d5", Talrerex + "Ceo/Expander/", "2.0.4.36")]
		[InlineData("ceo", "000123", Talrerex + "Ceo/Default/", "2.0.4.36")]
		[InlineData("ponto", "000000", Talrerex + "Ponto/Test/", "2.0.0.5")]
		[InlineData("PONTO", "000123", Talrerex + "Ponto/Default/", "2.0.0.5")]
		[InlineData("eagle", "000123", Talrerex + "Eagle/Default/", "1.0.0.12")]
		[InlineData("VeldalioInt", "000123", Veldalio + "VeldalioInt/Default/", "1.0.5.43")]
		[InlineData("VeldalioIntSvc", null, Veldalio + "VeldalioIntSvc/Default/", "1.0.5.45")]
		[InlineData("veldalioutilitariosctp", "000123", Veldalio + "VeldalioUtilitariosCtp/Default/", "1.0.0.2")]
		[InlineData("pdv", "000123", Talrerex + "Pdv/Default/", "1.0.0.87")]
		[InlineData("outro", "000123", Talrerex, null)]
		public void Update_GivesFolderAndVersionPerSystem(string sistema, string codigo, string pasta, string versao)
		{
			UpdateResponse response = new SrvUpdate().Update(new UpdateRequest { Sistema = sistema, CodigoCliente = codigo });

			Assert.True(response.Ativo);
			Assert.Equal("", response.Msg);
			Assert.Equal(pasta, response.FtpDir);
			Assert.Equal(versao, response.Versao);
			// Every case gets the same FTP user.
			Assert.Equal("ftp-user-001", response.FtpUsuario);
		}

		[Fact]
		public void Update_WithoutRequest_FillsMsg()
		{
			// A null request does not throw: the exception's type name ends up in Msg and FtpDir
			// stays null.
			UpdateResponse response = new SrvUpdate().Update(null);

			Assert.Contains("NullReferenceException", response.Msg);
			Assert.Null(response.FtpDir);
		}
	}
}
