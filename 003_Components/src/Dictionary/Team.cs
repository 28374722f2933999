using System;
using System.Collections.Generic;
using System.Data;

namespace Components.Dictionary
{
    public class Team : DataEntryBase<Team>
    {
        public Team() { }
        public Team(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string TEAMNAME { get; set; }
        public string TEAMNO { get; set; }
    }
}
