using UnityEngine;
using Xunit;

// The stand-in's registry of game objects is shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AimPositionTests
{
    readonly GameObject locomotive = new GameObject("locomotive");
    readonly GameObject indicator = new GameObject("aim indicator");
    readonly AimPosition aim;

    public AimPositionTests()
    {
        locomotive.transform.position = new Vector3(5f, 2f, 0f);
        indicator.transform.parent = locomotive.transform;
        aim = indicator.AddComponent<AimPosition>();
        aim.hover = locomotive.transform;
    }

    /// <summary>
    /// Each case tilts the locomotive about x and expects the indicator's world y at the
    /// locomotive's 2 plus the given height, so tilt 358 expects 5.
    /// </summary>
    [Theory]
    [InlineData(2f, 4f)]
    [InlineData(358f, 3f)]
    [InlineData(10f, 0f)]
    public void UpdateFollowsTheLocomotiveTilt(float tilt, float heightAboveLocomotive)
    {
        locomotive.transform.eulerAngles = new Vector3(tilt, 0f, 0f);
        indicator.SendMessage("Update");
        Assert.Equal(2f + heightAboveLocomotive, indicator.transform.position.y, 3);
    }

    [Fact]
    public void SetPosLocksTheIndicatorAboveTheLocomotive()
    {
        aim.SetPos();
        Assert.Equal(5f, indicator.transform.position.x, 3);
        // 5.4 is 3.4 above the locomotive's y of 2, with x kept at the locomotive's 5.
        Assert.Equal(5.4f, indicator.transform.position.y, 3);
    }
}
