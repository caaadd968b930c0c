/*
 * Pins down the narrower behaviour that the caller-level tests depend on. It checks that obsolete
 * positional constructors route each argument to the right property, and that Parameter copies its
 * children while null children throw. It also checks that new-style commands start with empty
 * arrays while obsolete ones keep a passed default array, and that certain base-type relations
 * hold for handlers to match on. Each test builds its own objects and asserts on them directly, so
 * no state is shared and the tests can run in any order.
 */
using System.Collections.Immutable;
using System.Threading.Channels;
using EditorModule.Messages;
using EditorModule.Messages.CommandResults;
using EditorModule.Messages.Commands;
using EditorModule.Messages.Events;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;
using UniformResourceName;
using Modbus = EditorModule.Messages.ModbusMaster;
using OnlineVariable = EditorModule.Messages.OnlineMode.OnlineVariable;

namespace MessagesTests;

/// <summary> The rules that the uses in UsageTests rest on. </summary>
public class RuleTests
{
    /// <summary>
    /// Each obsolete constructor is checked for argument placement. The parameters argument comes
    /// back as Properties on all three types, and the task's links come back as LinkedPrograms.
    /// </summary>
    [Fact]
    public void ObsoleteBuiltComponentConstructorsHandOnTheirArguments()
    {
        var id = Guid.NewGuid();
        // One array is reused for all three constructors, so the equality checks compare against
        // the same parameter list each time.
        ImmutableArray<Parameter> parameters = [new Parameter { Id = 1 }];
        ImmutableArray<ProgramLink> links = [new ProgramLink { ProgramName = "Main", Order = 1 }, new ProgramLink { ProgramName = "Aux", Order = 2 }];
        var task = new BuildedTaskComponent(id, parameters, links, "Task1");
        Assert.Equal((id, "Task1"), (task.UniqueId, task.Name));
        Assert.Equal(parameters, task.Properties);
        Assert.Equal(links, task.LinkedPrograms);

        ImmutableArray<BuildedNestedComponent> children = [new BuildedNestedComponent { TargetComponentId = "child" }];
        // The first three arguments go to the base nested constructor and Name is set last, so the
        // slot id, Properties and Children from the base must come back alongside Name.
        var named = new NamedBuildedNestedComponent("slot-1", parameters, children, "Input");
        Assert.Equal(("slot-1", "Input"), (named.TargetComponentId, named.Name));
        Assert.Equal(parameters, named.Properties);
        Assert.Equal(children, named.Children);

        // The standard component's argument order is id, name, parameters, children. The named
        // nested one instead takes the name last.
        var standard = new BuildedStandardComponent(id, "Rack", parameters, children);
        Assert.Equal((id, "Rack", parameters, children), (standard.UniqueId, standard.Name, standard.Properties, standard.Children));
    }

    [Fact]
    public void ObsoleteParameterConstructorsSetNameOrIdAndCopyChildren()
    {
        var source = new List<Parameter> { new() { Name = "Bit0" } };
        var byName = new Parameter("Mask", "1", "0", null, source, true);
        // This overload has no name slot and ends with the id. So byId gets Id 12 and a null Name,
        // while byName keeps Id at its default 0.
        var byId = new Parameter("1", "0", true, source, false, 12);
        // The source list grows only after both parameters exist. Each Children array still holds
        // one element, which shows that both constructors took a snapshot of the list rather than
        // keeping it.
        source.Add(new Parameter { Name = "Bit1" });

        Assert.Equal(("Mask", 0), (byName.Name, byName.Id));
        Assert.Equal(((string?)null, 12, "1", "0", (bool?)true, false),
            (byId.Name, byId.Id, byId.Value, byId.DefaultValue, byId.IsSwitchableAsInput, byId.IsBitMask));
        Assert.Equal("Bit0", byName.Children.Single().Name);
        Assert.Single(byId.Children);
    }

    [Fact]
    public void ObsoleteTreeConstructorsRejectNullChildren()
    {
        // Both Parameter overloads enumerate children during construction, so passing null throws
        // ArgumentNullException. TargetComponent's two-argument constructor behaves the same.
        Assert.Throws<ArgumentNullException>(() => new Parameter("Mask", "1", "0", null, null!, true));
        Assert.Throws<ArgumentNullException>(() => new Parameter("1", "0", null, null!, false, 3));
        Assert.Throws<ArgumentNullException>(() => new TargetComponent("PLC", null!));
    }

    /// <summary>
    /// The header-only constructors start their arrays as Empty, so IsEmpty is safe to call.
    /// Passing default through the obsolete overloads keeps a default ImmutableArray, so callers
    /// must check IsDefault before enumerating it.
    /// </summary>
    [Fact]
    public void ArraysDefaultToEmptyButObsoleteConstructorsKeepADefaultArray()
    {
        var fileNames = new CreateComponentByFileNamesCommand(new ReturnAddressHeader<CreateComponentByFileNamesResult>());
        var link = new LinkProgramsToTaskCommand(new ReturnAddressHeader<SuccessfulResult>());
        Assert.True(fileNames.FileNames.IsEmpty);
        Assert.True(link.ProgramNames.IsEmpty && link.ProgramsExecutionOrder.IsEmpty);

        var oldFileNames = new CreateComponentByFileNamesCommand(new ReturnAddressHeader<CreateComponentByFileNamesResult>(), Guid.NewGuid(), default);
        var oldLink = new LinkProgramsToTaskCommand(new ReturnAddressHeader<SuccessfulResult>(), Guid.NewGuid(), default, default);
        Assert.True(oldFileNames.FileNames.IsDefault);
        Assert.True(oldLink.ProgramNames.IsDefault && oldLink.ProgramsExecutionOrder.IsDefault);
    }

    [Fact]
    public void EachObsoleteBuildResultConstructorFillsOneProperty()
    {
        var component = new ProgramComponent { Name = "Main" };
        var built = new BuildedProgramComponent { Name = "Main" };

        // BuildComponentResult has one obsolete overload per argument type. Overload resolution on
        // ProgramComponent versus BuildedProgramComponent decides which property is filled, and
        // the other one stays null.
        var plain = new BuildComponentResult(component);
        var fromBuilt = new BuildComponentResult(built);

        Assert.Equal((component, (BuildedProjectComponent?)null), (plain.Component, plain.BuildedComponent));
        Assert.Equal(((ProjectComponent?)null, built), (fromBuilt.Component, fromBuilt.BuildedComponent));
    }

    [Fact]
    public void ProgramsOnlineModeEnabledEventSetsTheNewChannelOnlyFromItsUrnConstructor()
    {
        var channel = Channel.CreateUnbounded<OnlineVariable>();
        var legacyChannel = Channel.CreateUnbounded<EditorModule.Messages.OnlineVariable>();

        // Only the Urn overload takes two channels: the first goes to VariableChannelNew and the
        // second to VariableChannel. The types differ, because channel carries the OnlineMode
        // variable and legacyChannel carries the older one.
        var fromUrn = new ProgramsOnlineModeEnabledEvent(new Urn("urn:editor:code"), channel, legacyChannel, ["Main"], [Guid.Empty]);
        var fromName = new ProgramsOnlineModeEnabledEvent("editor", legacyChannel, ["Main"], [Guid.Empty]);

        Assert.Same(channel, fromUrn.VariableChannelNew);
        Assert.Same(legacyChannel, fromUrn.VariableChannel);
        // The plugin-name overload has no slot for the newer channel, so VariableChannelNew is
        // null there.
        Assert.Null(fromName.VariableChannelNew);
        Assert.Same(legacyChannel, fromName.VariableChannel);
        Assert.Equal("Main", fromName.ProgramNames.Single());
    }

    [Fact]
    public void DisableOnlineModeCommandsAreTwoDistinctSingletons()
    {
        // Instance is read twice per type to show each type hands out one shared object. The two
        // namespaces hold separate types, so their instances are distinct.
        var current = EditorModule.Messages.Commands.OnlineMode.DisableOnlineModeCommand.Instance;
        var legacy = EditorModule.Messages.Commands.DisableOnlineModeCommand.Instance;

        Assert.Same(current, EditorModule.Messages.Commands.OnlineMode.DisableOnlineModeCommand.Instance);
        Assert.Same(legacy, EditorModule.Messages.Commands.DisableOnlineModeCommand.Instance);
        Assert.NotSame(current, legacy);
    }

    [Fact]
    public void OnlyAConstructedOnlineVariableHasAValue()
    {
        // HasValue depends on how the struct was made: the constructor call yields true, default
        // yields false, and the positional form yields false when hasValue is passed as false.
        Assert.True(new OnlineVariable().HasValue);
        Assert.False(default(OnlineVariable).HasValue);
        Assert.False(new OnlineVariable(Guid.Empty, "", "x", "INT", Guid.Empty, Guid.Empty, false, false, hasValue: false).HasValue);
    }

    [Fact]
    public void TypeRelationsThatHandlersMatchOn()
    {
        // Each line records a base-type relation that a handler can match on. For example, an
        // OpenComponentFromFileResult passes as a SuccessfulResult, and ResetCommand passes as
        // ResetCommandV2.
        Assert.IsAssignableFrom<SuccessfulResult>(new OpenComponentFromFileResult { Component = new ProjectComponent() });
        Assert.IsAssignableFrom<ResetCommandV2>(new ResetCommand(new ReturnAddressHeader<SuccessfulResult>()));
        Assert.IsAssignableFrom<Modbus.ModbusMasterComponent>(new Modbus.Tcp.MasterComponent());
        Assert.IsAssignableFrom<Modbus.ModbusSlaveComponent>(new Modbus.Tcp.SlaveComponent());
        // The serial master fails the ModbusMasterComponent test, so a handler switching on that
        // base type will not see it.
        Assert.False(new Modbus.Serial.MasterComponent() is Modbus.ModbusMasterComponent);
        Assert.IsAssignableFrom<ApplyCurrentConnectionSettingsCommand>(new ApplyConnectionSettingsCommand());
    }
}
