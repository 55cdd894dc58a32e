/*
 * Holds four integers: a diameter, a lowest value, a highest value and a depth. The constructor
 * assigns them in that parameter order, and every property stays settable afterwards. Nothing ties
 * the values to one another.
 */
namespace Velratia.Wrapper.Model
{
    public class CaseListModelHigh 
    {
        
        public CaseListModelHigh(int diameter, int lowestValue, int highestValue, int depth)
        {
            Diameter = diameter;
            LowestValue = lowestValue;
            HighestValue = highestValue;
            Depth = depth;
        }

        public int Diameter
        {
            get;
            set;
        }

        public int LowestValue
        {
            get;
            set;
        }

        public int HighestValue
        {
            get;
            set;
        }

        public int Depth
        {
            get;
            set;
        }
    }
}
