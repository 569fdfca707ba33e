/*
 * Defines a base view model for list entries, holding a full name, a display name each subclass
 * defines, and a selection flag, plus a comparer that orders entries by full name. Only
 * Is_Selected raises change notifications through base_vm.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Runtime.CompilerServices;

using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;

using UI_Functions;

namespace UI_Functions
{
    public abstract class base_list_item : base_vm
    {
        private string full_name;
        public string Full_Name
        {
            get { return full_name; }
            set { full_name = value; }
        }

        public abstract String Show_Name{get;set;}
        
        private bool is_selected;
        public bool Is_Selected
        {
            get { return is_selected; }
            set { is_selected = value; OnPropertyChanged(); }
        }

        public base_list_item(string _full_name) { Full_Name = _full_name; }
        public base_list_item()
        {
        }
    }

    public class base_list_item_compare : IComparer<base_list_item>
    {
        /// <summary>
        /// String.Compare is culture-sensitive and places a null Full_Name before any non-null one.
        /// </summary>
        public int Compare(base_list_item x, base_list_item y)
        {
            return String.Compare(x.Full_Name, y.Full_Name);
        }
    }
}
