/*
 * Serializes model documents with System.Text.Json's default options and checks the shape of the
 * JSON: which detail collections and back references are written, and whether a work notice
 * survives a round trip. Each test builds the object in memory and then inspects the output,
 * either through JsonDocument or by deserializing it again.
 */
using System.Text.Json;

namespace MelsaZo.Models.Tests;

public class JsonTests
{
    [Fact]
    public void DeliveryIsSentWithoutItsDetails()
    {
        // The detail list is filled, so the test shows DeliveryDetails is left out even when it
        // has items, not just when it is empty or null.
        var delivery = new Delivery { ID = "D-1", Code = "DL-1", DeliveryDetails = new() { new DeliveryDetail { ID = "DD-1" } } };

        using var json = JsonDocument.Parse(JsonSerializer.Serialize(delivery));

        Assert.Equal("DL-1", json.RootElement.GetProperty("Code").GetString());
        Assert.False(json.RootElement.TryGetProperty("DeliveryDetails", out _));
    }

    [Fact]
    public void FuturesApplyIsSentWithItsDetailsButNotTheirBackReference()
    {
        var apply = new FuturesApply { ID = "FA-1" };
        // The detail points back at its parent, which makes a cycle. Under default options the
        // serialization itself would throw if FuturesApply were written.
        apply.FuturesApplyDetails = new() { new FuturesApplyDetail { ID = "FAD-1", FuturesApply = apply } };

        using var json = JsonDocument.Parse(JsonSerializer.Serialize(apply));

        var detail = Assert.Single(json.RootElement.GetProperty("FuturesApplyDetails").EnumerateArray());
        Assert.Equal("FAD-1", detail.GetProperty("ID").GetString());
        Assert.False(detail.TryGetProperty("FuturesApply", out _));
    }

    [Fact]
    public void DocumentReadBackFromItsJsonKeepsItsFields()
    {
        var notice = new WorkNotify { ID = "WN-1", Code = "WN-2026-001", Status = DocumentStatus.编辑, BillingDate = new DateTime(2026, 12, 1), SettleMethod = 2 };

        var back = JsonSerializer.Deserialize<WorkNotify>(JsonSerializer.Serialize(notice));

        // One tuple comparison checks all five fields; the enum, the date and the numeric
        // SettleMethod show that non-string values survive as well.
        Assert.Equal((notice.ID, notice.Code, notice.Status, notice.BillingDate, notice.SettleMethod),
            (back.ID, back.Code, back.Status, back.BillingDate, back.SettleMethod));
    }
}
