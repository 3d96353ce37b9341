/*
 * Runs RMScript's whole Main on MapTest's map and checks what it recorded. With QuestID and
 * QuestMinuteLength set, Main makes a timed fail trigger for fewer than ten captured villages and
 * ten capture triggers. With player 1 Persian and no quest, none of these triggers appear, and the
 * train-time modifiers have zero deltas.
 */
using System.Linq;
using Xunit;

public class MainTests : MapTest
{
    [Fact]
    public void QuestMapRecordsFailTriggersAndTenVillageCaptures()
    {
        EngineHost.SetVariable("QuestID", "5");
        EngineHost.SetVariable("QuestMinuteLength", "20");

        Script.Main();

        TriggerRecord optional = Trigger("OPTIONAL_01");
        // 1140 seconds is 19 minutes, one minute short of the 20 that QuestMinuteLength gives.
        Assert.Equal(1140f, Conditions(optional, "Timer").Single()["Seconds"]);
        var check = Conditions(optional, "Quest Var Check").Single();
        Assert.Equal(new object[] { "VillageCapturedCount", "<", 10 }, new[] { check["QVName"], check["Op"], check["Value"] });
        var fail = Effects(optional, "Quest Objective : Fail").Single();
        Assert.Equal(5, fail["QuestID"]);
        Assert.Equal("OPTIONAL_01", fail["ObjectiveName"]);

        var captures = EngineHost.Triggers.Where(t => t.Name.EndsWith(" Captured P1")).ToList();
        Assert.Equal(10, captures.Count);
        Assert.All(captures, c => Assert.Contains("Quest Var Modify", Names(c)));
        Assert.Equal("Done.", EngineHost.StatusText);
    }

    [Fact]
    public void WithoutAQuestAndForCiv3NoFailTriggersProTipOrTrainTimeCut()
    {
        EngineHost.SetPlayer(1, "Persian", true, false, 0.1f, 0.1f);

        Script.Main();

        Assert.Null(EngineHost.Trigger("OPTIONAL_01"));
        Assert.Null(EngineHost.Trigger("PRO_TIP"));
        var trainTimes = EngineHost.Triggers.Where(t => t.Name.StartsWith("UtilsCT_UNITTRAINTIME_")).SelectMany(t => Effects(t, "Modify ProtoUnit")).ToList();
        Assert.NotEmpty(trainTimes);
        // The train-time modifiers are still created, but each has a delta of zero.
        Assert.All(trainTimes, e => Assert.Equal(0f, e["Delta"]));
        Assert.Contains(EngineHost.Units, u => u.Owner == 1 && u.Proto == "Pe_Inf_Sparabara");
    }
}
