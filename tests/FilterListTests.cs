using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Valtatro.Class.Objects;
using Valtatro.Class.Tools;
using Valtatro.Forms.Filter;
using Valtatro.Forms.UserControls;
using Xunit;

namespace Valtatro.Tests
{
    /// <summary>The filter list: it opens the dialog for a new or the focused filter, and reads Filters.txt back at start.</summary>
    [Collection("App")]
    public class FilterListTests : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// The file the list reads at start, next to the app assembly. It is emptied before and
        /// after each test.
        /// </summary>
        static readonly string FiltersFile = Path.Combine(Path.GetDirectoryName(typeof(XtraUserControlFilter).Assembly.Location), "Files", "Filters.txt");
        readonly Form host = new Form();

        public FilterListTests()
        {
            new Deserialize().LoadDicWord();
            AssistantClass.DicFilterSubList.Clear();
            File.WriteAllText(FiltersFile, string.Empty);
            // Shown first, so each list is added to a visible form, as at start.
            host.Show();
        }

        public void Dispose()
        {
            host.Dispose();
            AssistantClass.DicFilterSubList.Clear();
            File.WriteAllText(FiltersFile, string.Empty);
        }

        /// <summary>A new list, as at the next start.</summary>
        XtraUserControlFilter NewList()
        {
            XtraUserControlFilter list = new XtraUserControlFilter();
            host.Controls.Add(list);
            return list;
        }

        static T Get<T>(object owner, string field) => (T)owner.GetType().GetField(field, Private).GetValue(owner);

        static FilterResult[] Filters(XtraUserControlFilter list) => Get<BindingSource>(list, "filterResultBindingSource").Cast<FilterResult>().ToArray();

        /// <summary>Presses a button of the list; in the dialog it opens, picks the make and presses add.</summary>
        static void Press(XtraUserControlFilter list, string button, string make)
        {
            // The check runs while the dialog is open. Exactly one dialog must appear per press.
            int dialogs = Support.WithDialogs(() => list.GetType().GetMethod(button + "_ElementClick", Private).Invoke(list, new object[] { null, null }), check: dialog =>
            {
                // Given as shown ("BMW"); it is stored under the lower-case key.
                Get<ComboBoxEdit>(dialog, "comboBoxEditMake").EditValue = make;
                Get<SimpleButton>(dialog, "sbAdd").PerformClick();
            }).Count;
            Assert.Equal(1, dialogs);
        }

        [Fact]
        public void AFilterSavedByTheDialog_ReadsBackEqualUnderItsMake()
        {
            XtraUserControlFilter first = NewList();
            Press(first, "nbCreate", "BMW");
            FilterResult created = Filters(first).Single();

            // Cleared so only reading the file can fill the new list.
            AssistantClass.DicFilterSubList.Clear();
            FilterResult read = Filters(NewList()).Single();

            foreach (PropertyInfo property in typeof(FilterResult).GetProperties())
                Assert.True(Equals(property.GetValue(created), property.GetValue(read)), property.Name);
            // The filter read back is the same object registered under its make.
            Assert.Same(read, AssistantClass.DicFilterSubList["bmw"].Single());
        }

        [Fact]
        public void AChange_MovesTheFilterToItsNewMakeAndRewritesOnlyItsLine()
        {
            XtraUserControlFilter first = NewList();
            Press(first, "nbCreate", "BMW");
            Press(first, "nbCreate", "Audi");
            string[] saved = File.ReadAllLines(FiltersFile);

            AssistantClass.DicFilterSubList.Clear();
            XtraUserControlFilter list = NewList();
            // Focus the second row (Audi) so Change edits it.
            Get<GridView>(list, "gridViewFilter").FocusedRowHandle = 1;
            Press(list, "nbChange", "Opel");

            string[] lines = File.ReadAllLines(FiltersFile);
            Assert.Equal(saved[0], lines[0]);
            // Only the second line changes, and only in its make.
            Assert.Equal(saved[1].Replace("Make:audi", "Make:opel"), lines[1]);
            // The old make keeps an empty list rather than losing its key.
            Assert.Empty(AssistantClass.DicFilterSubList["audi"]);
            Assert.Same(Filters(list)[1], AssistantClass.DicFilterSubList["opel"].Single());
        }
    }
}
