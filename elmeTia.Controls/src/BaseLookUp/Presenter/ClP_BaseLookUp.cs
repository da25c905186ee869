using System;
using System.Linq.Expressions;
using System.Reflection;
using DevExpress.XtraEditors.Controls;
using elmeTia.Controls.BaseForms.Interface;

namespace elmeTia.Controls.BaseLookUp.Presenter
{
    /// <summary>
    /// Bazowy prezenter listy wyboru: ustawia w widoku pole wyświetlane, pole wartości
    /// i tekst pustego wyboru, dodaje kolumny i ładuje wiersze.
    /// </summary>
    /// <typeparam name="T">Typ wiersza listy.</typeparam>
    public abstract class ClP_BaseLookUp<T> where T : class
    {
        /// <summary>
        /// Widok obsługiwany przez prezenter.
        /// </summary>
        protected readonly I_BaseList<T> vrcView;

        /// <summary>
        /// Konstruktor klasy. Przekazuje do widoku pola i tekst pustego wyboru.
        /// </summary>
        /// <param name="vrpView">Widok listy.</param>
        protected ClP_BaseLookUp(I_BaseList<T> vrpView)
        {
            vrcView = vrpView;
            vrcView.Properties.DisplayMember = DisplayMember.Name;
            vrcView.Properties.ValueMember = ValueMember.Name;
            vrcView.Properties.NullText = NullText;
        }

        /// <summary>
        /// Ładuje wiersze do widoku.
        /// </summary>
        public abstract void LoadDataSource();

        /// <summary>
        /// Pole wyświetlane po wybraniu wiersza.
        /// </summary>
        protected abstract PropertyInfo DisplayMember { get; }

        /// <summary>
        /// Pole, którego wartość daje wybrany wiersz.
        /// </summary>
        protected abstract PropertyInfo ValueMember { get; }

        /// <summary>
        /// Tekst widoczny, gdy nic nie wybrano.
        /// </summary>
        protected abstract String NullText { get; }

        /// <summary>
        /// Dodaje do listy kolumnę z wartością pola.
        /// </summary>
        /// <param name="vrpProperty">Pole wiersza.</param>
        /// <param name="vrpCaption">Nagłówek kolumny.</param>
        protected void AddColumn(PropertyInfo vrpProperty, String vrpCaption)
        {
            vrcView.Properties.Columns.Add(new LookUpColumnInfo(vrpProperty.Name, vrpCaption));
        }

        /// <summary>
        /// Zwraca pole wiersza wskazane wyrażeniem (np. e => e.Name).
        /// </summary>
        /// <param name="vrpProperty">Wyrażenie odczytujące pole.</param>
        protected PropertyInfo GetProperty<TProp>(Expression<Func<T, TProp>> vrpProperty)
        {
            Expression vrlBody = vrpProperty.Body is UnaryExpression vrlConvert ? vrlConvert.Operand : vrpProperty.Body;
            return (PropertyInfo)((MemberExpression)vrlBody).Member;
        }
    }
}
