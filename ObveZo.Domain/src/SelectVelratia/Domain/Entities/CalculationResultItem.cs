/*
 * Carries one row of calculated output as display text, with winter and summer columns and a sort
 * position.
 */
namespace SelectVelratia.Domain.Entities
{
    public class CalculationResultItem
    {
        public CalculationResultItem(int sortOrder, string dataWinter1, string dataWinter2, string dataSummer1, string dataSummer2)
        {
            SortOrdering = sortOrder;
            DataWinter1 = dataWinter1;
            DataWinter2 = dataWinter2;
            DataSummer1 = dataSummer1;
            DataSummer2 = dataSummer2;
        }

        /// <summary>
        /// Fills only the first winter and summer columns; DataWinter2 and DataSummer2 stay null
        /// unless they are set afterwards.
        /// </summary>
        public CalculationResultItem(int sortOrder, string dataWinter1, string dataSummer1)
        {
            SortOrdering = sortOrder;
            DataWinter1 = dataWinter1;
            DataSummer1 = dataSummer1;
        }


        public int SortOrdering { get; set; }
        public string DataWinter1 { get; set; }
        public string DataWinter2 { get; set; }
        public string DataSummer1 { get; set; }
        public string DataSummer2 { get; set; }
    }
}
