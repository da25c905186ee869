using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using elmeTia.Controls.BaseInstinctLookUp.Utilities;

namespace elmeTia.Controls.BaseInstinctLookUp.View
{
    /// <summary>
    /// Kontrolka wyszukiwania: wpisany tekst jest wyszukiwany w tle, znalezione wiersze
    /// są pokazywane w okienku kontrolki, a wybór wiersza zgłasza zdarzenie EditValueChanged
    /// z kluczem wiersza. Sposób wyszukiwania i klucz wiersza podaje klasa pochodna.
    /// </summary>
    /// <typeparam name="T">Typ wyszukiwanego wiersza.</typeparam>
    public abstract class Cl_BaseInstinctLookUp<T> : PopupContainerEdit where T : class
    {
        /// <summary>
        /// Wyszukiwanie w tle.
        /// </summary>
        private readonly BackgroundWorker vrcWorker = new BackgroundWorker();

        /// <summary>
        /// Lista znalezionych wierszy w okienku kontrolki.
        /// </summary>
        private readonly ListBox vrcResultsList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        /// <summary>
        /// Znalezione wiersze dla ostatniego wyszukanego tekstu.
        /// </summary>
        private List<T> vrcResults = new List<T>();

        /// <summary>
        /// Konstruktor klasy.
        /// </summary>
        protected Cl_BaseInstinctLookUp()
        {
            Properties.PopupControl = new PopupContainerControl { Size = new Size(300, 150) };
            Properties.PopupControl.Controls.Add(vrcResultsList);
            vrcResultsList.Click += (s, e) => ChooseResult(vrcResultsList.SelectedIndex);
            vrcResultsList.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ChooseResult(vrcResultsList.SelectedIndex); };
            TextBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Down && IsPopupOpen) vrcResultsList.Focus(); };
            vrcWorker.DoWork += Worker_DoWork;
            vrcWorker.RunWorkerCompleted += Worker_RunWorkerCompleted;
        }

        /// <summary>
        /// Nazwa typu edytora, pod którą Cl_BaseLookUpEditProperties&lt;T&gt; rejestruje kontrolkę.
        /// </summary>
        public override string EditorTypeName
        {
            get { return Cl_BaseLookUpEditProperties<T>.vrcEditorTypeName; }
        }

        /// <summary>
        /// Ustawienia kontrolki.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new Cl_BaseLookUpEditProperties<T> Properties
        {
            get { return (Cl_BaseLookUpEditProperties<T>)base.Properties; }
        }

        /// <summary>
        /// Zgłaszane po wybraniu wiersza (z jego kluczem) i po wpisaniu nowego tekstu (bez klucza).
        /// </summary>
        public new event EventHandler<InstinctEditValueChangedEventArgs> EditValueChanged;

        /// <summary>
        /// Wiersze znalezione dla ostatniego wyszukanego tekstu.
        /// </summary>
        [Browsable(false)]
        public IReadOnlyList<T> Results
        {
            get { return vrcResults; }
        }

        /// <summary>
        /// Wyszukuje wiersze pasujące do tekstu (wywoływane w tle).
        /// </summary>
        /// <param name="vrpText">Wpisany tekst.</param>
        protected abstract IEnumerable<T> Search(String vrpText);

        /// <summary>
        /// Klucz wiersza.
        /// </summary>
        /// <param name="vrpRow">Wiersz.</param>
        protected abstract int? GetKey(T vrpRow);

        /// <summary>
        /// Tekst wiersza na liście i w polu po wybraniu.
        /// </summary>
        /// <param name="vrpRow">Wiersz.</param>
        protected virtual String GetText(T vrpRow)
        {
            return vrpRow.ToString();
        }

        /// <summary>
        /// Wybiera znaleziony wiersz: pokazuje jego tekst, ustawia jego klucz jako EditValue
        /// i zamyka okienko.
        /// </summary>
        /// <param name="vrpIndex">Numer wiersza na liście znalezionych.</param>
        public void ChooseResult(int vrpIndex)
        {
            if (vrpIndex < 0 || vrpIndex >= vrcResults.Count)
            {
                return;
            }
            T vrlRow = vrcResults[vrpIndex];
            Updating = true;
            try
            {
                TextBox.Text = GetText(vrlRow);
            }
            finally
            {
                Updating = false;
            }
            ClosePopup();
            EditValue = GetKey(vrlRow);
        }

        /// <summary>
        /// Nowy tekst kasuje wybór i uruchamia wyszukiwanie (jeśli poprzednie jeszcze trwa,
        /// tekst zostanie wyszukany po jego zakończeniu).
        /// </summary>
        protected override void OnTextTyped()
        {
            EditValue = null;
            if (!vrcWorker.IsBusy)
            {
                vrcWorker.RunWorkerAsync(new Cl_WorkerResults<T> { InputText = TextBox.Text });
            }
        }

        /// <summary>
        /// Tekst kontrolki pokazuje wybrany wiersz, nie jego klucz.
        /// </summary>
        protected override void ShowValue()
        {
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            EditValueChanged?.Invoke(this, new InstinctEditValueChangedEventArgs(EditValue as int?));
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            Cl_WorkerResults<T> vrlResults = (Cl_WorkerResults<T>)e.Argument;
            vrlResults.ResultsList = String.IsNullOrWhiteSpace(vrlResults.InputText)
                ? Enumerable.Empty<T>()
                : Search(vrlResults.InputText).ToList();
            e.Result = vrlResults;
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => Worker_RunWorkerCompleted(sender, e)));
                return;
            }
            if (IsDisposed)
            {
                return;
            }
            if (e.Error != null)
            {
                throw new System.Reflection.TargetInvocationException(e.Error);
            }
            Cl_WorkerResults<T> vrlResults = (Cl_WorkerResults<T>)e.Result;
            if (vrlResults.InputText != TextBox.Text)
            {
                // The text changed during the search: search the current text.
                vrcWorker.RunWorkerAsync(new Cl_WorkerResults<T> { InputText = TextBox.Text });
                return;
            }
            vrcResults = vrlResults.ResultsList.ToList();
            vrcResultsList.Items.Clear();
            foreach (T vrlRow in vrcResults)
            {
                vrcResultsList.Items.Add(GetText(vrlRow));
            }
            if (vrcResults.Count > 0)
            {
                ShowPopup();
                TextBox.Focus();
            }
            else
            {
                ClosePopup();
            }
        }
    }
}
