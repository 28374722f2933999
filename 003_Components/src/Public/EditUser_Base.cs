using System.Data;

namespace Components.Public
{
    /// <summary>
    /// Base of the entities that record who last edited them.
    /// </summary>
    public abstract class EditUser_Base<T> : DataEntryBase<T> where T : EditUser_Base<T>
    {
        public EditUser_Base() { }
        public EditUser_Base(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Edit_Emp { get; set; }
    }
}
