using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

// The stand-in's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A new map with player 1 human and players 2 and 3 the village defenders and buildings, all Greek,
// and an RMScript on it. Private helpers are called the way another part of RMScript would call them.
public abstract class MapTest
{
    protected readonly RMScript Script;

    protected MapTest()
    {
        EngineHost.NewMap(7);
        EngineHost.SetPlayer(1, "Greek", true, false, 0.1f, 0.1f);
        EngineHost.SetPlayer(2, "Greek", false, false, 0.9f, 0.9f);
        EngineHost.SetPlayer(3, "Greek", false, false, 0.9f, 0.9f);
        Script = new RMScript();
    }

    protected object Call(string name, params object[] args)
    {
        MethodInfo method = typeof(RMScript).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .Single(m => m.Name == name && m.GetParameters().Length == args.Length
                && m.GetParameters().Zip(args, (p, a) => a == null ? !p.ParameterType.IsValueType : p.ParameterType.IsInstanceOfType(a)).All(ok => ok));
        try
        {
            return method.Invoke(Script, args);
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
    }

    protected object Field(string name)
    {
        return typeof(RMScript).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Script);
    }

    // The terrain set, classes and constraints that Main sets up before its terrain helpers.
    protected void PrepareTerrain()
    {
        Call("GetTerrain", "Greek Coast");
        Call("createRandomMapClasses");
        Call("createMapConstraints", 5f, 35f, 10f, 100f, 70f, 60f, 10f, 30f, 40f, 60f, 25f, 45f, 30f, 20f, 55f, 25f, 10f, 80f, 5f, 2f, 55f, 1);
    }

    protected static TriggerRecord Trigger(string name)
    {
        TriggerRecord trigger = EngineHost.Trigger(name);
        Assert.True(trigger != null, "no trigger " + name);
        return trigger;
    }

    protected static List<Dictionary<string, object>> Effects(TriggerRecord trigger, string name)
    {
        return trigger.Effects.Where(e => e.Name == name).Select(e => e.Params).ToList();
    }

    protected static List<Dictionary<string, object>> Conditions(TriggerRecord trigger, string name)
    {
        return trigger.Conditions.Where(c => c.Name == name).Select(c => c.Params).ToList();
    }

    protected static List<string> Names(TriggerRecord trigger)
    {
        return trigger.Effects.Select(e => e.Name).ToList();
    }
}
