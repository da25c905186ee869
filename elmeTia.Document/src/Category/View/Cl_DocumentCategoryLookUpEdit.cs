/*
 * Toolbox lookup control for document categories. Its only code creates a
 * ClP_DocumentCategoryLookUpEdit for itself, and that presenter loads the list and sets up the
 * column.
 */
using System.ComponentModel;
using System.Windows.Forms;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Controls.BaseLookUp.View;
using elmeTia.Document.Category.Entity;
using elmeTia.Document.Category.Presenter;

namespace elmeTia.Document.Category.View
{
    [ToolboxItem(true)]
    public class Cl_DocumentCategoryLookUpEdit : Cl_BaseLookUpEdit<ClE_DocCategory>
    {
        protected override ClP_BaseLookUp<ClE_DocCategory> CreatePresenter()
        {
            return new ClP_DocumentCategoryLookUpEdit(this);
        }
    }
}
