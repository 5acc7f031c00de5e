/*
 * Checks ParseDate. A year and month separated by /, - or . gives that month's last day, so
 * February ends on the 29th in 2024 and on the 28th in 2023. Empty text, month 13, 29 February
 * 2023 and a signed month all throw FormatException.
 */
using System;
using Xunit;

public class CloudUploaderTests
{
    [Fact]
    public void ParseDate_GivesTheMonthsLastDayWhenNoDayIsGiven()
    {
        Assert.Equal(new DateTime(2024, 2, 29), CloudUploader.ParseDate("2024/2"));
        Assert.Equal(new DateTime(2023, 2, 28), CloudUploader.ParseDate("2023-02"));
        Assert.Equal(new DateTime(2024, 5, 7), CloudUploader.ParseDate("2024.5.7"));
    }

    [Fact]
    public void ParseDate_RejectsBadOrEmptyText()
    {
        Assert.Throws<FormatException>(() => CloudUploader.ParseDate(""));
        Assert.Throws<FormatException>(() => CloudUploader.ParseDate("2024/13"));
        Assert.Throws<FormatException>(() => CloudUploader.ParseDate("2023/2/29"));
        Assert.Throws<FormatException>(() => CloudUploader.ParseDate("2024/+2"));
    }
}
