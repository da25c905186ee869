using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using elmeTia.Controls.BaseInstinctLookUp.View;

namespace elmeTia.Controls.BaseInstinctLookUp.Utilities
{
    /// <summary>
    /// Clase que establece el tipo
    /// de propiedad a usar para esa
    /// instancia del control.
    /// </summary>
    [UserRepositoryItem("Register")]
    public class Cl_BaseLookUpEditProperties<T> : DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit where T : class
    {
        /// <summary>
        /// Nombre del tipo de editor para el control, propio de cada T.
        /// </summary>
        internal static readonly string vrcEditorTypeName = $"BaseInstinctLookUpProperties<{typeof(T).FullName}>";

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        public Cl_BaseLookUpEditProperties()
            : base()
        {
        }

        /// <summary>
        /// Metodo estatico que registra el control y las propiedades
        /// en el editor.
        /// </summary>
        static Cl_BaseLookUpEditProperties()
        {
            // The static constructor runs once per closed type, so each T registers its own editor
            // entry the first time that Cl_BaseLookUpEditProperties<T> is touched.
            Register();
        }

        /// <summary>
        /// Metodo utilizado para registrar las propiedades del control
        /// y el tipo del control.
        /// </summary>
        public static void Register()
        {
            // Each T has its own vrcEditorTypeName and is added once: a direct call to Register
            // finds the entry made by the static constructor and adds nothing.
            if (!EditorRegistrationInfo.Default.Editors.Contains(vrcEditorTypeName))
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(vrcEditorTypeName,
                typeof(Cl_BaseInstinctLookUp<T>), typeof(Cl_BaseLookUpEditProperties<T>),
                typeof(PopupContainerEditViewInfo), new ButtonEditPainter(), true));
        }
    }
}
