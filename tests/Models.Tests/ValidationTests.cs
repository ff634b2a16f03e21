/*
 * Runs DataAnnotations validation over all properties and checks that a missing or overlong field
 * gives exactly one error, and that the error names that field.
 */
using System.ComponentModel.DataAnnotations;
using MelsaZo.Models.Transport;

namespace MelsaZo.Models.Tests;

public class ValidationTests
{
    private static List<ValidationResult> Validate(object entity)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(entity, new ValidationContext(entity), results, validateAllProperties: true);
        return results;
    }

    /// <summary>
    /// Every field but Code stays fixed, so in the one-error assertions below the error can only
    /// come from Code.
    /// </summary>
    private static WorkNotify Notice(string code) =>
        new() { ID = "WN-1", Code = code, CustomsStockId = "CS-1", AgentType = "自理" };

    [Fact]
    public void MissingAndOverlongFieldsFailNamingTheFieldAndCompleteDocumentsPass()
    {
        Assert.Empty(Validate(Notice("WN-2026-001")));
        Assert.Equal("Code", Assert.Single(Assert.Single(Validate(Notice(""))).MemberNames));
        Assert.Equal("Code", Assert.Single(Assert.Single(Validate(Notice(new string('9', 41)))).MemberNames));

        // TransportRouteId has 41 characters, one more than the [MaxLength(40)] that ...Id fields
        // carry; the other Ids are kept short.
        var task = new TransportTask { ID = "TT-1", TransportArragementId = "TA-1", VendorId = "V-1", TransportRouteId = new string('R', 41) };
        Assert.Equal("TransportRouteId", Assert.Single(Assert.Single(Validate(task)).MemberNames));
    }
}
