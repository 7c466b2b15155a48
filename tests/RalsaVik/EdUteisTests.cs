/*
 * Checks that EdUteis.ValidateQuery accepts statements that only read and rejects any that write
 * or run a second statement.
 */
using PrireLor;
using Xunit;

namespace Enterprise.Tests.RalsaVik
{
	public class EdUteisTests
	{
		/// <summary>
		/// Keywords inside quotes or used as functions still pass; UPDATE, a second statement after
		/// ;, SELECT INTO and a REPLACE statement fail.
		/// </summary>
		[Theory]
		[InlineData("SELECT SUM(valor) FROM vendas WHERE status <> 'DELETED'", true)]
		[InlineData("select replace(nome, 'a', 'b') from cliente", true)]
		[InlineData("UPDATE vendas SET valor = 0", false)]
		[InlineData("select 1; drop table vendas", false)]
		[InlineData("SELECT * INTO copia FROM vendas", false)]
		[InlineData("replace vendas values (1, 2)", false)]
		public void ValidateQuery_PassesOnlyWhatReads(string sql, bool passa)
		{
			Assert.Equal(passa, EdUteis.ValidateQuery(sql));
		}
	}
}
