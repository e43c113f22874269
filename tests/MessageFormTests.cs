using System.Windows.Forms;
using Xunit;

public class MessageFormTests : FormTest
{
    [Fact]
    public void EachTickCountsDownAndTheBoxClosesAtZero()
    {
        MessageForm box = Open<MessageForm>();
        Tick(box, "countdownTimer");
        // One tick takes the count from 15 to 14.
        Assert.Equal(ResourceStrings.bt(536566360) + "14" + ResourceStrings.bt(536566345), Field<Button>(box, "closeButton").Text);

        // After 13 more ticks one second is left; the 15th tick closes the box.
        for (int i = 0; i < 13; i++) Tick(box, "countdownTimer");
        Assert.True(box.Visible);
        Tick(box, "countdownTimer");
        Assert.False(box.Visible);
    }

    [Fact]
    public void StopHaltsTheCountdown()
    {
        MessageForm box = Open<MessageForm>();
        Click(box, "stopButton");

        // The timer is stopped, so the box no longer closes by itself.
        Assert.False(Field<Timer>(box, "countdownTimer").Enabled);
        Assert.Equal(ResourceStrings.bt(536566336), Field<Button>(box, "closeButton").Text);
    }

    [Fact]
    public void CloseClosesTheBox()
    {
        MessageForm box = Open<MessageForm>();
        Click(box, "closeButton");
        Assert.True(box.IsDisposed);
    }
}
