using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Imaging;
using System.IO;

namespace LibBase.Uteis
{
    public class FuncoesUteis
    {
        /// <summary>
        /// Rateia o determinado valor em uma lista de itens. Todos dos itens deverao ter a mesma propridedade que sera usada para calculo de percentual.
        /// Sera usado a propria propridade para setar o valor de retorno
        /// <param name="itens">Lista com todas as propridades propertyName preenchidas</param>
        /// <param name="propertyName">Propridade de cada item que entra no percentual da soma de todos</param>
        /// <param name="valorRatear">Valor a ser ratiado</param>
        /// </summary>
        public static void RatearDespesas<T>(IEnumerable<T> itens, string propertyName, decimal valorRatear)
        {
            // GetProperty returns null for an unknown name, and the first GetValue then throws
            // NullReferenceException.
            Type type = typeof(T);
            var propValorRatear = type.GetProperty(propertyName);

            // The sequence is enumerated several times, so it must yield the same items in the
            // same order each time.
            if (itens.Count() == 0)
                return;

            decimal somaTodosValoresRatear = 0;

            foreach (T itensFor in itens)
            {
                somaTodosValoresRatear += Convert.ToDecimal(propValorRatear.GetValue(itensFor, null));
            }

            decimal valorAindaParaRatear = valorRatear;
            foreach (T itensFor in itens)
            {
                decimal valorItemRatearAtual = Convert.ToDecimal(propValorRatear.GetValue(itensFor, null));

                // When all weights sum to zero, the value is split equally among the items.
                decimal percentualRatear = somaTodosValoresRatear>0?
                                            valorItemRatearAtual / somaTodosValoresRatear:
                                            1 / Convert.ToDecimal(itens.Count());

                // For example, 10.00 over three equal items gives 3.33 each and leaves 0.01 for
                // the remainder step.
                decimal valorRatearObjetoAtual = Math.Round((valorRatear * percentualRatear), 2);

                valorAindaParaRatear = valorAindaParaRatear - valorRatearObjetoAtual;

                // The weight property itself is overwritten with the share, so the original
                // weights are lost.
                propValorRatear.SetValue(itensFor, valorRatearObjetoAtual, null);
            }

            #region Tratamento de restos
            valorAindaParaRatear = Math.Round(valorAindaParaRatear, 2);

            // The rounding remainder is spread one cent at a time so the shares add up exactly to
            // valorRatear.
            valorAindaParaRatear = CorrigirArredondamentos(itens, propValorRatear, valorAindaParaRatear, somaTodosValoresRatear);

            #endregion
        }


        /// <summary>
        /// Rateia o determinado valor em uma lista de itens. esse acao e feita em cima do percentual total que string tal propridade representa na soma 
        /// de todos os itens
        /// sera usado a propValorRatear para setar o valor de retorno
        /// <param name="itens">Lista com todas as propridades propertyName preenchidas</param>
        /// <param name="propertyName">Propridade de cada item que entra no percentual da soma de todos</param>
        /// <param name="valorRatear">Valor a ser ratiado</param>
        /// </summary>
        public static void RatearDespesas<T>(IEnumerable<T> itens, string propertyValorItem, string propertyValorRatear, decimal valorRatear)
        {
            Type type = typeof(T);
            var propValorItem = type.GetProperty(propertyValorItem);
            var propValorRatear = type.GetProperty(propertyValorRatear);

            if (itens.Count() == 0)
                return;

            decimal somaTodosValoresItens = 0;

            foreach (T itensFor in itens)
            {
                somaTodosValoresItens += Convert.ToDecimal(propValorItem.GetValue(itensFor, null));
            }

            #region existe casos onde o rateio nao fará sentido e nessa nova versao estou lançando exceção para esses casos
            // A zero sum would divide by zero below.
            if (somaTodosValoresItens == 0)
            {
                throw new ApplicationException("Não é possível ratear as despesas em " + type.Name +
                    ", itens " + propertyValorItem + " com valor zero");
            }
            #endregion

            decimal valorAindaParaRatear = valorRatear;
            foreach (T itensFor in itens)
            {
                decimal valorItemAtual = Convert.ToDecimal(propValorItem.GetValue(itensFor, null));

                var percentualRatear = valorItemAtual / somaTodosValoresItens;

                // The share is written to the second property, and the item values stay intact.
                decimal valorRatearObjetoAtual = Math.Round((valorRatear * percentualRatear), 2);

                valorAindaParaRatear = valorAindaParaRatear - valorRatearObjetoAtual;

                propValorRatear.SetValue(itensFor, valorRatearObjetoAtual, null);
            }

            #region Tratamento de restos
            valorAindaParaRatear = Math.Round(valorAindaParaRatear, 2);

            valorAindaParaRatear = CorrigirArredondamentos(itens, propValorRatear, valorAindaParaRatear, somaTodosValoresItens);

            #endregion
        }

        /// <summary>
        /// Adds or removes 0.01 per item, in enumeration order, until the remainder is zero. For
        /// example, a remainder of 0.01 turns the first nonzero 3.33 into 3.34.
        /// </summary>
        private static decimal CorrigirArredondamentos<T>(IEnumerable<T> itens, 
            System.Reflection.PropertyInfo propValorRatear,
            decimal valorRestante, decimal valorTotal)
        {
            int execuoesLoops = 0;
            decimal restosAdicionadosUltimoLoop = 0;

            while (valorRestante != 0)
            {
                foreach (T itensFor in itens)
                {
                    decimal valorItemRatearAtual = Convert.ToDecimal(propValorRatear.GetValue(itensFor, null));
                    // Items with a zero share are skipped so they get no cents. If a whole pass
                    // has added nothing, later passes include them too.
                    if (valorItemRatearAtual == 0 && valorTotal > 0 &&
                        !(execuoesLoops > 0 && restosAdicionadosUltimoLoop == 0))
                        continue;

                    decimal incrementarUmCentavo = valorRestante > 0 ? 
                        0.01m : -0.01m;

                    decimal valorRatearObjetoAtual = valorItemRatearAtual + incrementarUmCentavo;

                    //setando o novo valor a ser ratiado (levemente incrementado)
                    propValorRatear.SetValue(itensFor, valorRatearObjetoAtual, null);

                    //pega qtdo incrementei e retiro do restante para o proximo loop
                    valorRestante = valorRestante - incrementarUmCentavo;
                    // Rounding keeps the remainder at two decimals so the comparison with zero can
                    // succeed.
                    valorRestante = Math.Round(valorRestante, 2);

                    restosAdicionadosUltimoLoop = restosAdicionadosUltimoLoop + incrementarUmCentavo;
                    
                    if (valorRestante == 0)
                    {
                        break;
                    }
                }
                execuoesLoops++;
            }
            return valorRestante;
        }

        /// <summary>
        /// Converte uma imagem binaria para um bitmapimage
        /// </summary>
        /// <param name="binary"></param>
        /// <returns></returns>
        public static BitmapImage ConvertToImage(byte[] binary)
        {
            // The bytes are copied, so later changes to the caller's array do not reach the image.
            var buffer = binary.ToArray();
            var ms = new MemoryStream(buffer);
            var image = new BitmapImage();
            image.BeginInit();
            image.StreamSource = ms;
            image.EndInit();
            return image;
        }
    }
}
