/*
 * Checks that a required-field rule reports its message while the property is empty, and that the
 * next Validate clears the message once the property is set.
 */
using MiteVel.Lorvalor.EScriptDomain.BusinessObjects;
using Xunit;

namespace EScript.Tests
{
    public class BusinessRulesTests
    {
        [Fact]
        public void ValidateRequiredListsTheMessageUntilThePropertyIsFilled()
        {
            Doctor doctor = new Doctor();
            Assert.False(doctor.Validate());
            Assert.Equal(new[] { "The doctors's Name and Degree must be filled in" }, doctor.ValidationErrors);

            doctor.DoctorNameAndDegree = "Dr A Smith MBChB";
            Assert.True(doctor.Validate());
            Assert.Empty(doctor.ValidationErrors);
        }
    }
}
