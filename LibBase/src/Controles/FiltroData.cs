/*
 * A date-range filter control made of a checkbox and start and end date pickers, where the
 * checkbox enables or disables both pickers. Callers read the range through DtIni and DtFim, which
 * widen it to whole days, and can set the checkbox state directly through Checked or through the
 * Filtro mode. GetInfo and SetInfo save and restore the state as a tuple of the checkbox flag and
 * a two-date array. Changes are reported through the CheckedChanged and ValueChanged events, and
 * Enter in any inner control moves focus to the next control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LibBase.Controles
{
    public partial class FiltroData : UserControl, IRecuperaInformacoes, Base.IControlePadrao
    {
        eFiltro filtro;
        /// <summary>
        /// Representa a chamada do metodo que dispara o evento quando o filtro muda
        /// manualmente
        /// </summary>
        public event EventHandler CheckedChanged;

        /// <summary>
        /// Pegar a informação passada
        /// </summary>
        public bool RecuperaInformacoes { get; set; }

        /// <summary>
        /// Iniciar com o filtro desabilitado
        /// </summary>
        public bool IniciarDesabilitado { get; set; }

        /// <summary>
        /// Pegar a data inicial sem as horas e minutos
        /// </summary>
        public DateTime DtIni
        {
            // Drops the time part, so the range starts at midnight of the picked day.
            get { return new DateTime(dtIni.Value.Year, dtIni.Value.Month, dtIni.Value.Day); }
            set { dtIni.Value = value; }
        }

        /// <summary>
        /// Pegar a data final com as horas, minutos e segundos
        /// </summary>
        public DateTime DtFim
        {
            get
            {
                // Widens the end to the last second of the picked day, so a value at 14:20 becomes
                // 23:59:59 that same day and times on the final day still fall inside the range.
                return new DateTime(dtFim.Value.Year, dtFim.Value.Month, dtFim.Value.Day)
                    .AddHours(23)
                    .AddMinutes(59)
                    .AddSeconds(59);
            }
            set { dtFim.Value = value; }
        }

        /// <summary>
        /// Pegar ou setar o status do switch
        /// </summary>
        public bool Checked
        {
            get { return ckbFiltrarData.Checked; }
            set
            {
                // Assigning Checked fires the checkbox handler only when the value actually
                // changes, so the Enabled lines below keep the pickers in step even when it does
                // not.
                ckbFiltrarData.Checked = value;
                dtIni.Enabled = value;
                dtFim.Enabled = value;
            }
        }

        /// <summary>
        /// Pegar ou setar o texto do switch
        /// </summary>
        public string Texto
        {
            get { return ckbFiltrarData.Text; }
            set { ckbFiltrarData.Text = value; }
        }

        public FiltroData()
        {
            InitializeComponent();
            // Replaces the fixed start value set in InitializeComponent, so both pickers open on
            // today.
            DateTime dt = DateTime.Today;
            DtIni = dt;
            DtFim = dt;
        }

        private void dtFim_KeyUp(object sender, KeyEventArgs e)
        {
            // Raises this control's own KeyUp with the inner control's arguments, then turns Enter
            // into Tab so focus moves to the next control.
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }

        private void dtIni_KeyUp(object sender, KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }

        private void ckbFiltrarData_KeyUp(object sender, KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }

        private void ckbFiltrarData_CheckedChanged(object sender, EventArgs e)
        {
            dtIni.Enabled = ckbFiltrarData.Checked;
            dtFim.Enabled = ckbFiltrarData.Checked;
            // Raised on every checkbox change, including changes caused by the Checked and Filtro
            // setters.
            if (CheckedChanged != null) CheckedChanged(this, new EventArgs());
        }

        public eFiltro Filtro
        {
            get { return filtro; }
            set
            {
                // The mode is stored before the switch, so an unlisted value is kept but changes
                // no control.
                filtro = value;
                switch (filtro)
                {
                    case eFiltro.HabilitadoMarcado:
                        ckbFiltrarData.Checked = true;
                        ckbFiltrarData.Enabled = true;
                        ckbFiltrarData.Visible = true;
                        dtIni.Enabled = true;
                        dtFim.Enabled = true;
                        break;
                    case eFiltro.HabilidadoDesmarcado:
                        ckbFiltrarData.Checked = false;
                        ckbFiltrarData.Enabled = true;
                        ckbFiltrarData.Visible = true;
                        dtIni.Enabled = false;
                        dtFim.Enabled = false;
                        break;
                    // The checkbox is locked in the checked state, so the user must always filter
                    // but can still edit both dates.
                    case eFiltro.Desabilitado:
                        ckbFiltrarData.Checked = true;
                        ckbFiltrarData.Enabled = false;
                        ckbFiltrarData.Visible = true;
                        dtIni.Enabled = true;
                        dtFim.Enabled = true;
                        break;
                    // The checkbox is hidden but checked, so the date range always applies.
                    case eFiltro.Invisivel:
                        ckbFiltrarData.Checked = true;
                        ckbFiltrarData.Enabled = true;
                        ckbFiltrarData.Visible = false;
                        dtIni.Enabled = true;
                        dtFim.Enabled = true;
                        break;
                    default:
                        break;
                }
            }
        }

        public string GetNome()
        {
            return this.Name;
        }

        public object GetInfo()
        {
            // Packs the flag with DtIni and DtFim, so the stored end is already 23:59:59.
            return Tuple.Create(Checked, new DateTime[] { DtIni, DtFim });
        }

        public void SetInfo(object info)
        {
            // The cast throws if info is not the tuple type that GetInfo builds, and the array
            // needs at least two dates.
            var tmpTuple = (Tuple<bool, DateTime[]>)info;
            Checked = tmpTuple.Item1;
            DateTime[] dt = tmpTuple.Item2;

            // The saved dates are restored only when the machine name is one of the three listed;
            // elsewhere only the checkbox state is restored.
            if (Environment.MachineName == "DEV09" || Environment.MachineName == "DEV02"
                || Environment.MachineName == "DEV08")
            {
                DtIni = dt[0];
                DtFim = dt[1];
            }
        }

        [Category("Acao")]
        [Description("Disparado quando o valor mudar")]
        public event ValueChangedEventHandler ValueChanged;
        public delegate void ValueChangedEventHandler(object sender, ValueChangedEventArgs e);

        protected virtual void OnValueChanged(ValueChangedEventArgs e)
        {
            if (ValueChanged != null) ValueChanged(this, e);
        }

        private void dtIni_ValueChanged(object sender, EventArgs e)
        {
            // Both dates are sent without time, and the third argument is 0 here for the start
            // picker and 1 in the end picker handler.
            OnValueChanged(new ValueChangedEventArgs(DtIni.Date, DtFim.Date, 0));
        }

        private void dtFim_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(new ValueChangedEventArgs(DtIni.Date, DtFim.Date, 1));
        }

    }
}
