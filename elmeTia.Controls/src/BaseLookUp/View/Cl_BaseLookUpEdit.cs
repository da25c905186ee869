using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseLookUp.Presenter;

namespace elmeTia.Controls.BaseLookUp.View
{
    /// <summary>
    /// Bazowa kontrolka listy wyboru. Kolumny, pola i wiersze ustawia jej prezenter;
    /// wiersze ładuje przy utworzeniu kontrolki.
    /// </summary>
    /// <typeparam name="T">Typ wiersza listy.</typeparam>
    public abstract class Cl_BaseLookUpEdit<T> : LookUpEdit, I_BaseList<T> where T : class
    {
        /// <summary>
        /// Prezenter kontrolki.
        /// </summary>
        protected ClP_BaseLookUp<T> vrcPresenter;

        /// <summary>
        /// Konstruktor klasy. Tworzy prezenter.
        /// </summary>
        protected Cl_BaseLookUpEdit()
        {
            vrcPresenter = CreatePresenter();
        }

        /// <summary>
        /// Tworzy prezenter kontrolki.
        /// </summary>
        protected abstract ClP_BaseLookUp<T> CreatePresenter();

        /// <summary>
        /// Wiersze listy.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IEnumerable<T> DataSource
        {
            get { return Properties.DataSource as IEnumerable<T>; }
            set { Properties.DataSource = value; }
        }

        /// <summary>
        /// Ładuje wiersze przy utworzeniu kontrolki (poza projektantem).
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!DesignMode)
            {
                vrcPresenter.LoadDataSource();
            }
        }
    }
}
