using System.Windows.Forms;
using Xunit;

public class LockScreenFormTests : FormTest
{
    [Fact]
    public void EachTickCountsDownAndTheBoxClosesAtZero()
    {
        LockScreenForm box = Open<LockScreenForm>();
        Tick(box, "countdownTimer");
        Assert.Equal(ResourceStrings.bt(536566360) + "14" + ResourceStrings.bt(536566345), Field<Button>(box, "closeButton").Text);

        for (int i = 0; i < 13; i++) Tick(box, "countdownTimer");
        Assert.True(box.Visible);
        Tick(box, "countdownTimer");
        Assert.False(box.Visible);
    }

    [Fact]
    public void StopHaltsTheCountdown()
    {
        LockScreenForm box = Open<LockScreenForm>();
        Click(box, "stopButton");

        Assert.False(Field<Timer>(box, "countdownTimer").Enabled);
        Assert.Equal(ResourceStrings.bt(536566336), Field<Button>(box, "closeButton").Text);
    }

    [Fact]
    public void CloseClosesTheBox()
    {
        LockScreenForm box = Open<LockScreenForm>();
        Click(box, "closeButton");
        Assert.True(box.IsDisposed);
    }
}
