/*
 * Tests the view-model and list-item base classes through change notifications and sorting; most
 * tests record PropertyChanged names with changes and compare them after one property set.
 */
using System.Collections.Generic;
using System.Linq;
using UI_Functions;
using Xunit;

namespace UI_Functions.Tests
{
    public class library_tests
    {
        /// <summary>A plug-in's own list item: Show_Name is ordered unlike Full_Name.</summary>
        class layer_item : base_list_item
        {
            /// <summary>
            /// Full_Name goes to the base constructor, while Show_Name is kept here through the
            /// override.
            /// </summary>
            public layer_item(string full_name, string show_name) : base(full_name) { Show_Name = show_name; }
            public override string Show_Name { get; set; }
        }

        /// <summary>Names of the properties that vm reports as changed, in order.</summary>
        static List<string> changes(base_vm vm)
        {
            var names = new List<string>();
            // The list fills later, as each event fires after this returns, so tests subscribe
            // just before the change they check.
            vm.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
            return names;
        }

        [Fact]
        public void log_message_sets_message_and_notifies()
        {
            var vm = new base_vm();
            List<string> names = changes(vm);
            vm.Log_Message("saved", true);
            Assert.Equal("saved", vm.Message);
            Assert.Equal(new[] { "Message" }, names);
        }

        [Fact]
        public void input_box_vm_starts_with_default_and_notifies_bound_name()
        {
            var vm = new basic_input_box_vm("10");
            Assert.Equal("10", vm.Saved_Value);
            // Subscribed after construction, so only the later set of "20" is recorded.
            List<string> names = changes(vm);
            vm.Saved_Value = "20";
            Assert.Equal(new[] { "Saved_Value" }, names);
        }

        [Fact]
        public void selecting_list_item_notifies()
        {
            var item = new layer_item("Walls", "1");
            List<string> names = changes(item);
            item.Is_Selected = true;
            Assert.Equal(new[] { "Is_Selected" }, names);
        }

        [Fact]
        public void list_items_sort_by_full_name_null_first()
        {
            // By Show_Name 1, 2, 3 the order stays Walls, null, Doors, but by Full_Name it is
            // null, Doors, Walls, so the result proves the comparer uses Full_Name and puts null
            // first.
            var items = new List<layer_item> { new layer_item("Walls", "1"), new layer_item(null, "2"), new layer_item("Doors", "3") };
            items.Sort(new base_list_item_compare());
            Assert.Equal(new[] { null, "Doors", "Walls" }, items.Select(i => i.Full_Name));
        }
    }
}
