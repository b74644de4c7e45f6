using System.Collections.Generic;
using System.Xml.Serialization;
using MiteVel.Business.BusinessRules;

namespace MiteVel.Business
{
    /// <summary>
    /// Base of the domain and medicines objects: holds the validation rules that a subclass adds and
    /// the messages of the rules that failed at the last Validate().
    /// </summary>
    public abstract class BusinessObject
    {
        private readonly List<BusinessRule> _rules = new List<BusinessRule>();
        private readonly List<string> _validationErrors = new List<string>();

        protected void AddRule(BusinessRule rule)
        {
            _rules.Add(rule);
        }

        public bool Validate()
        {
            _validationErrors.Clear();
            foreach (BusinessRule rule in _rules)
            {
                if (!rule.Validate(this))
                    _validationErrors.Add(rule.ErrorMessage);
            }
            return _validationErrors.Count == 0;
        }

        [XmlIgnore]
        public List<string> ValidationErrors
        {
            get { return _validationErrors; }
        }
    }
}
