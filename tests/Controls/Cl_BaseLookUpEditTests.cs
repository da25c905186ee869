/*
 * Builds a colour lookup from a presenter subclass that adds one "Kolor" column, names Name and Id
 * as the display and value members, sets a null text and loads two fixed rows. The edit obtains
 * that presenter through CreatePresenter. After the form is shown and messages are pumped, the
 * test checks that these settings reached the control, then drives selection through the inner
 * ComboBox and through EditValue, checking the text shown each time.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Controls.BaseLookUp.View;
using Xunit;

namespace elmeTia.Tests.Controls
{
    /// <summary>
    /// The base lookup takes its columns, members, null text and rows from its presenter,
    /// and its EditValue is the chosen row's value.
    /// </summary>
    [Collection("Controls")]
    public class Cl_BaseLookUpEditTests
    {
        public class ClE_Colour
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }

        class ClP_ColourLookUp : ClP_BaseLookUp<ClE_Colour>
        {
            public ClP_ColourLookUp(I_BaseList<ClE_Colour> vrpView) : base(vrpView)
            {
                // GetProperty with a lambda yields the Name property, whose name becomes the
                // column's FieldName, hence "Name:Kolor" below.
                AddColumn(GetProperty<string>(e => e.Name), "Kolor");
            }

            public override void LoadDataSource()
            {
                vrcView.DataSource = new List<ClE_Colour> { new ClE_Colour { Id = 7, Name = "Czerwony" }, new ClE_Colour { Id = 9, Name = "Zielony" } };
            }

            protected override System.Reflection.PropertyInfo DisplayMember => GetProperty<string>(e => e.Name);
            protected override System.Reflection.PropertyInfo ValueMember => GetProperty<int>(e => e.Id);
            protected override string NullText => "Wybierz kolor";
        }

        class Cl_ColourLookUpEdit : Cl_BaseLookUpEdit<ClE_Colour>
        {
            /// <summary>
            /// Overriding CreatePresenter is what ties this edit to the colour presenter and its
            /// rows.
            /// </summary>
            protected override ClP_BaseLookUp<ClE_Colour> CreatePresenter() => new ClP_ColourLookUp(this);
        }

        [Fact]
        public void LookUpShowsPresenterRowsAndGivesChosenValue()
        {
            using (Form vrlForm = new Form())
            {
                Cl_ColourLookUpEdit vrlEdit = new Cl_ColourLookUpEdit();
                vrlForm.Controls.Add(vrlEdit);
                vrlForm.Show();
                // Processes pending messages so that work started by showing the form has run
                // before the control's settings and rows are read.
                Application.DoEvents();

                Assert.Equal(new[] { "Name:Kolor" }, vrlEdit.Properties.Columns.Select(c => c.FieldName + ":" + c.Caption));
                Assert.Equal("Name", vrlEdit.Properties.DisplayMember);
                Assert.Equal("Id", vrlEdit.Properties.ValueMember);
                Assert.Equal(new[] { 7, 9 }, vrlEdit.DataSource.Select(r => r.Id));
                // No row is chosen at first, so EditValue is null and the text is the presenter's
                // null text.
                Assert.Null(vrlEdit.EditValue);
                Assert.Equal("Wybierz kolor", vrlEdit.Text);

                ComboBox vrlDropDown = vrlEdit.Controls.OfType<ComboBox>().Single();
                // Index 1 is the second row, Id 9, so EditValue becomes 9 and the text becomes
                // Zielony.
                vrlDropDown.SelectedIndex = 1;
                Assert.Equal(9, vrlEdit.EditValue);
                Assert.Equal("Zielony", vrlEdit.Text);

                vrlEdit.EditValue = 7;
                Assert.Equal("Czerwony", vrlEdit.Text);
                // Clearing EditValue brings back the null text rather than an empty string.
                vrlEdit.EditValue = null;
                Assert.Equal("Wybierz kolor", vrlEdit.Text);
            }
        }
    }
}
