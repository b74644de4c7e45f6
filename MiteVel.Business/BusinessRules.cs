/*
 * Rules read a BusinessObject's property by name through reflection; BusinessObject.Validate calls
 * each rule and keeps the ErrorMessage of every rule that returns false.
 */
namespace MiteVel.Business.BusinessRules
{
    /// <summary>A rule on one property of a BusinessObject, found by name.</summary>
    public abstract class BusinessRule
    {
        protected BusinessRule(string propertyName, string errorMessage)
        {
            PropertyName = propertyName;
            ErrorMessage = errorMessage;
        }

        public string PropertyName { get; private set; }

        public string ErrorMessage { get; private set; }

        public abstract bool Validate(BusinessObject businessObject);

        protected object GetPropertyValue(BusinessObject businessObject)
        {
            // A PropertyName that matches no public instance property makes GetProperty return
            // null, so this line throws.
            return businessObject.GetType().GetProperty(PropertyName).GetValue(businessObject, null);
        }
    }

    /// <summary>The named property must be neither null nor empty.</summary>
    public class ValidateRequired : BusinessRule
    {
        public ValidateRequired(string propertyName, string errorMessage)
            : base(propertyName, errorMessage)
        {
        }

        public override bool Validate(BusinessObject businessObject)
        {
            object value = GetPropertyValue(businessObject);
            // Any non-null value whose ToString is non-empty passes: an int 0 gives "0" and
            // passes, and a single space passes too.
            return value != null && value.ToString().Length > 0;
        }
    }
}
