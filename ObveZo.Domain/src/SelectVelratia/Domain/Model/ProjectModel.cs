using System.Collections.Generic;

namespace SelectVelratia.Domain.Model
{
    /// <summary>
    /// A saved project (.fwp): the project data and every calculation tab in tab order.
    /// </summary>
    public class ProjectModel
    {
        public string ProjectName { get; set; }

        public string Customer { get; set; }

        public string UnitName { get; set; }

        public string UnitNumber { get; set; }

        public List<DomainModel> CalculationList { get; set; } = new List<DomainModel>();
    }
}
