/*
 * These xUnit tests build objects on the stub engine, set Input state by hand and advance frames
 * with Engine.Step, then check sounds, found objects, positions, animator triggers and removals.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
    /// <summary>
    /// Only the object list is reset before each test; the clock, the started set, pending
    /// coroutines and Input carry over.
    /// </summary>
    public ScriptTests() => Engine.objects.Clear();

    [Fact]
    public void HauPlaysOwnSoundOnClick()
    {
        var sound = new GameObject().AddComponent<AudioSource>();
        sound.gameObject.AddComponent<Hau>();
        Engine.Step(1);
        // No button is down on the first step, so the sound must still be off.
        Assert.False(sound.isPlaying);
        Input.buttonsDown.Add(0);
        Engine.Step(1);
        Assert.True(sound.isPlaying);
    }

    [Fact]
    public void HauRandomGathersDogs()
    {
        GameObject[] dogs = [new() { tag = "dog" }, new() { tag = "dog" }];
        var hauRandom = new GameObject { tag = "cat" }.AddComponent<HauRandom>();
        Engine.Step(1);
        // Array equality checks order, so exactly the two dog objects must be found, in creation
        // order, without the cat-tagged one.
        Assert.Equal(dogs, hauRandom.sounds);
    }

    [Fact]
    public void MovementMovesAndHoldsHeight()
    {
        var hand = new GameObject().AddComponent<Movement>();
        // The cases expect 0.1 height per unit of Mouse Y, held between -2 and 5: 0 + 0.2, then
        // 0.2 + 10 held at 5, then 5 - 10 held at -2.
        foreach (var (y, height) in new[] { (2f, 0.2f), (100f, 5f), (-100f, -2f) })
        {
            Input.axes["Mouse X"] = 1;
            Input.axes["Mouse Y"] = y;
            Engine.Step(1);
            Assert.Equal(height, hand.transform.position.y);
        }
        // Three steps of Mouse X 1 are expected to give z 0.3, while x stays 0.
        Assert.Equal(new Vector3(0, -2, 0.3f), hand.transform.position);
    }

    [Fact]
    public void NewBehaviourScriptSetsTriggerOnClick()
    {
        var animator = new GameObject().AddComponent<Animator>();
        animator.gameObject.AddComponent<NewBehaviourScript>();
        Input.buttonsDown.Add(0);
        Engine.Step(1);
        Assert.Equal(["test"], animator.triggers);
    }

    [Fact]
    public void CollisionClickRemovesBunnyAfterTwoSeconds()
    {
        var bunny = new GameObject();
        var box = new GameObject();
        var sound = box.AddComponent<AudioSource>();
        var hit = box.AddComponent<collision>();
        hit.pupu = bunny.AddComponent<Animator>();
        hit.pupuobjekti = bunny;
        var contact = bunny.AddComponent<Collider>();
        box.SendMessage("OnTriggerStay", contact);
        // The first message comes without a click, so no trigger may be set yet.
        Assert.Empty(hit.pupu.triggers);
        Input.buttonsDown.Add(0);
        box.SendMessage("OnTriggerStay", contact);
        box.SendMessage("OnTriggerStay", contact);
        Engine.Step(1);
        Engine.Step(1);
        // Two messages with the click pending must still give a single "test2" trigger.
        Assert.Equal(["test2"], hit.pupu.triggers);
        Assert.Contains(bunny, Engine.objects);
        Engine.Step(1);
        // The bunny must survive two one-second steps and be gone after the third.
        Assert.DoesNotContain(bunny, Engine.objects);
        Assert.True(sound.isPlaying);
    }
}
