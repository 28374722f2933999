/*
 * A six-part product key (Pdc_0 to Pdc_4 and Fin_No) with value equality. Equals and GetHashCode
 * use the same six fields, so equal keys hash alike and work as dictionary or hash-set keys.
 */
using System;

namespace GALDETO.JT_Components
{
    public class ListViewItemData
    {
        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public string Fin_No { get; set; }
        /// <summary>
        /// Returns false for null or for any object that is not a ListViewItemData. Otherwise all
        /// six fields must be equal as strings.
        /// </summary>
        public override bool Equals(object obj)
        {
            ListViewItemData item;
            item = obj as ListViewItemData;
            if (item != null)
            {
                return Pdc_0 == item.Pdc_0 && Pdc_1 == item.Pdc_1 && Pdc_2 == item.Pdc_2 && Pdc_3 == item.Pdc_3 && Pdc_4 == item.Pdc_4 && Fin_No == item.Fin_No;
            }
            else return false;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(Pdc_0, Pdc_1, Pdc_2, Pdc_3, Pdc_4, Fin_No);
        }
    }
}
