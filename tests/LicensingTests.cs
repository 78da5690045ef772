using BralaRel.Licensing;
using Xunit;

public class LicensingTests
{
    [Fact]
    public void StartIfValid_RunsTheCheckButNotTheStart_WhenTheAgentRefuses()
    {
        bool checkRan = false, started = false;

        LicencingValidation.StartIfValid(() => started = true, () => checkRan = true);

        Assert.True(checkRan);
        Assert.False(started);
    }
}
