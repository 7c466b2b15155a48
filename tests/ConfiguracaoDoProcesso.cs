using System;
using System.Reflection;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: TestFramework("Enterprise.Tests.ConfiguracaoDoProcesso", "Enterprise.Tests")]
// One test at a time: under Mono 6.8 the test classes starting together on several threads now
// and then crashed the runtime (SIGSEGV in monoeg_g_str_hash while the first test methods were
// being compiled), and most of the tests share the process's own state anyway.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
	// Under Mono the first read of System.Web's HostingEnvironment in a domain puts ASP.NET's
	// configuration in place of the domain's, and WCF clients then find no endpoint in App.config.
	// FirebirdClient reads it at each Open, and EF when it resolves its models, both once System.Web
	// is loaded, on whatever thread a test runs: it is read here first, before any test, and the
	// domain's own put back.
	public class ConfiguracaoDoProcesso : XunitTestFramework
	{
		public ConfiguracaoDoProcesso(IMessageSink mensagens) : base(mensagens)
		{
			FieldInfo configuracao = Type.GetType("System.Configuration.ConfigurationManager, System.Configuration, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")
				.GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
			object propria = configuracao.GetValue(null);
			Type.GetType("System.Web.Hosting.HostingEnvironment, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")
				.GetProperty("ApplicationPhysicalPath").GetValue(null, null);
			configuracao.SetValue(null, propria);
		}
	}
}
