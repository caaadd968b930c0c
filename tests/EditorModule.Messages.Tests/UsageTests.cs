/*
 * Walks through each use that the message library offers a caller, from the project model to
 * device connection and online debugging. Each test builds commands, results and events with
 * object initializers, often feeding one object's values into the next to mirror a request and its
 * reply. It then asserts that every value comes back unchanged. Most tests end by rebuilding the
 * same data through the obsolete positional constructors, so the argument order of those
 * constructors is pinned. The only state shared across tests is the read-only Sender URN.
 */
using System.Collections.Immutable;
using System.Threading.Channels;
using EditorModule.Messages;
using EditorModule.Messages.CommandResults;
using EditorModule.Messages.CommandResults.OnlineMode;
using EditorModule.Messages.Commands;
using EditorModule.Messages.Commands.Modbus;
using EditorModule.Messages.Commands.OnlineMode;
using EditorModule.Messages.Events;
using EditorModule.Messages.Events.OnlineMode;
using EditorModule.Messages.OnlineMode;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;
using UniformResourceName;
using Modbus = EditorModule.Messages.ModbusMaster;
using OnlineVariable = EditorModule.Messages.OnlineMode.OnlineVariable;

namespace MessagesTests;

/// <summary> One test for each use that the library offers its callers. </summary>
public class UsageTests
{
    /// <summary>
    /// Sender URN passed to the obsolete constructors that take a Urn. It is a record built once
    /// and never changed, so every test can reuse it.
    /// </summary>
    static readonly Urn Sender = new("urn:editor:code");

    /// <summary>
    /// Covers the plain project model: a program with typed variables, a cyclic task with ordered
    /// program links, a nested target tree and one instance of each device or POU type.
    /// </summary>
    [Fact]
    public void DescribesProjectComponents()
    {
        var programId = Guid.NewGuid();
        // Variables is marked Obsolete but is still filled here, so the per-variable scope,
        // default value and property can be read back below.
        var program = new ProgramComponent
        {
            UniqueId = programId,
            Name = "Main",
            Variables =
            [
                new Variable { Name = "Counter", TypeName = "INT", Scope = VariableScope.VarInput, DefaultValue = 5, Property = VariableProperty.Retain },
                new Variable { Name = "Limit", TypeName = "DINT", Scope = VariableScope.VarStat, Property = VariableProperty.Constant },
            ],
        };
        // Each link carries its own Order, and here the list position agrees with it. The later
        // check therefore reads Order from the links without depending on position.
        var task = new CyclicTaskComponent
        {
            ProgramLinks = [new ProgramLink { ProgramName = "Main", Order = 1 }, new ProgramLink { ProgramName = "Aux", Order = 2 }],
        };
        // Three levels: PLC holds CPU, which holds Core. The innermost node sets no Children, so
        // that property stays null there.
        var target = new TargetComponent
        {
            Content = "PLC",
            Children = [new TargetComponent { Content = "CPU", Children = [new TargetComponent { Content = "Core" }] }],
        };
        // Two UartComponent classes and two MasterComponent classes live in different namespaces.
        // A distinct-type count of 10 therefore shows that none of the ten entries share a type.
        ProjectComponent[] devices =
        [
            new FunctionComponent { Name = "Scale" }, new FunctionBlockComponent { Name = "Timer" },
            new ModBusSlaveComponent(), new TcpServerComponent(), new UartComponent(),
            new Modbus.Tcp.MasterComponent(), new Modbus.Tcp.SlaveComponent(),
            new Modbus.Serial.MasterComponent(), new Modbus.Serial.SlaveComponent(), new Modbus.Serial.UartComponent(),
        ];

        Assert.Equal(programId, program.UniqueId);
        // Variables keeps the order it was given in, so index 0 is Counter and index 1 is Limit.
        Assert.Equal(["Counter", "Limit"], program.Variables.Select(v => v.Name));
        Assert.Equal(VariableScope.VarInput, program.Variables[0].Scope);
        Assert.Equal(5, program.Variables[0].DefaultValue);
        Assert.Equal(VariableProperty.Constant, program.Variables[1].Property);
        Assert.Equal([("Main", 1), ("Aux", 2)], task.ProgramLinks.Select(l => (l.ProgramName, l.Order)));
        Assert.Equal("Core", target.Children.Single().Children.Single().Content);
        Assert.Equal(10, devices.Select(d => d.GetType()).Distinct().Count());

        // Older callers: positional constructors.
        var old = new Variable("Speed", "REAL", VariableScope.VarOutput, 1.5, VariableProperty.Persistent);
        // The positional Variable constructor takes name, type, scope, default value and property
        // in that order. The expected default is cast to object so the tuple element types line up
        // with the stored value.
        Assert.Equal(("Speed", "REAL", VariableScope.VarOutput, (object)1.5, VariableProperty.Persistent),
            (old.Name, old.TypeName, old.Scope, old.DefaultValue, old.Property));
        // The obsolete task form takes the id and then the links. ProgramLink also has a
        // positional name-then-order form, and here it gives order 3.
        var oldTask = new CyclicTaskComponent(programId, [new ProgramLink("Main", 3)]);
        Assert.Equal(programId, oldTask.UniqueId);
        Assert.Equal(("Main", 3), (oldTask.ProgramLinks[0].ProgramName, oldTask.ProgramLinks[0].Order));
        // The obsolete program form takes id, name and variables in that order.
        var oldProgram = new ProgramComponent(programId, "Old", [new Variable { Name = "X" }]);
        Assert.Equal((programId, "Old", "X"), (oldProgram.UniqueId, oldProgram.Name, oldProgram.Variables.Single().Name));
    }

    /// <summary>
    /// Covers what a build produces: a task with linked programs and a parameter tree, a program
    /// with its file name and source, and a standard component with nested slots.
    /// </summary>
    [Fact]
    public void DescribesBuiltComponents()
    {
        var taskId = Guid.NewGuid();
        var task = new BuildedTaskComponent
        {
            UniqueId = taskId,
            Name = "Task1",
            LinkedPrograms = [new ProgramLink { ProgramName = "Main", Order = 1 }, new ProgramLink { ProgramName = "Aux", Order = 2 }],
            Parameters =
            [
                new Parameter
                {
                    // BitmaskId is set to 7, the same value as the parent parameter's Id, and the
                    // assertions read that pair back. Parameter and BitParameter sit side by side
                    // in ChildrenParameters, so that list holds a shared element type.
                    Id = 7, Value = "3", DefaultValue = "0", IsSwitchableAsInput = true,
                    ChildrenParameters =
                    [
                        new Parameter { Id = 8, Value = "1" },
                        new BitParameter { BitmaskId = 7, BitNumber = 2, Value = "1", DefaultValue = "0" },
                    ],
                },
            ],
        };
        var program = new BuildedProgramComponent { Name = "Main", FileName = "Main.st", SourceCode = "x := 1;" };
        // A nested component's Children holds the named subclass under its base type. It is
        // recovered further down with IsType.
        var standard = new BuildedStandardComponent
        {
            Name = "Rack",
            Children =
            [
                new BuildedNestedComponent
                {
                    TargetComponentId = "slot-1",
                    Parameters = [new Parameter { Id = 1 }],
                    Children = [new NamedBuildedNestedComponent { TargetComponentId = "slot-1.1", Name = "Input" }],
                },
            ],
        };
        // The array holds the common base type, so each element has to be recovered by a type
        // test, as a handler receiving mixed built components would do.
        BuildedProjectComponent[] project = [task, program, standard];

        var built = Assert.IsType<BuildedTaskComponent>(project[0]);
        Assert.Equal((taskId, "Task1"), (built.UniqueId, built.Name));
        Assert.Equal(["Main", "Aux"], built.LinkedPrograms.Select(l => l.ProgramName));
        // Parameters also holds a shared element type, so reading Id and the other members needs
        // IsType here and a cast further down.
        var parameter = Assert.IsType<Parameter>(built.Parameters.Single());
        // The expected flag is cast to bool? so it matches the nullable IsSwitchableAsInput in the
        // tuple.
        Assert.Equal((7, "3", "0", (bool?)true), (parameter.Id, parameter.Value, parameter.DefaultValue, parameter.IsSwitchableAsInput));
        Assert.Equal(8, Assert.IsType<Parameter>(parameter.ChildrenParameters[0]).Id);
        var bit = Assert.IsType<BitParameter>(parameter.ChildrenParameters[1]);
        Assert.Equal((7, 2, "1", "0"), (bit.BitmaskId, bit.BitNumber, bit.Value, bit.DefaultValue));
        Assert.Equal(("Main", "Main.st", "x := 1;"), (program.Name, program.FileName, program.SourceCode));
        // The built program also counts as a BuildedPouComponent, so a handler matching on the POU
        // base type receives it.
        Assert.IsAssignableFrom<BuildedPouComponent>(project[1]);
        var nested = standard.Children.Single();
        Assert.Equal("slot-1", nested.TargetComponentId);
        Assert.Equal(1, ((Parameter)nested.Parameters.Single()).Id);
        var named = Assert.IsType<NamedBuildedNestedComponent>(nested.Children.Single());
        Assert.Equal(("slot-1.1", "Input"), (named.TargetComponentId, named.Name));

        // Older callers: a positional constructor.
        var oldProgram = new BuildedProgramComponent(taskId, "P", "P.st", "y := 2;");
        // The obsolete order is id, name, file name, then source code. Reusing taskId as a program
        // id only checks that each argument lands in its own property.
        Assert.Equal((taskId, "P", "P.st", "y := 2;"), (oldProgram.UniqueId, oldProgram.Name, oldProgram.FileName, oldProgram.SourceCode));
    }

    /// <summary>
    /// Models request and reply pairs: each result is built from its command's own values, as a
    /// handler would build it.
    /// </summary>
    [Fact]
    public void CreatesAndOpensComponents()
    {
        var componentId = Guid.NewGuid();
        // The return header is the only positional argument. Name, id, path and target components
        // come through init.
        var create = new CreateComponentCommand(new ReturnAddressHeader<CreateComponentResult>())
        {
            ComponentName = "Main", ComponentUId = componentId, ComponentPath = "Programs",
            TargetComponents = [new TargetComponent { Content = "CPU" }, new TargetComponent { Content = "IO" }],
        };
        // The result's component reuses the command's id and name, so the UniqueId check below
        // confirms the values carried across.
        var created = new CreateComponentResult
        {
            Component = new ProgramComponent { UniqueId = create.ComponentUId, Name = create.ComponentName },
            FileNames = ["Main.st", "Main.json"],
            TargetConnectionGroups = ["CPU"],
        };
        Assert.Equal(["CPU", "IO"], create.TargetComponents.Select(t => t.Content));
        Assert.Equal("Programs", create.ComponentPath);
        Assert.Equal(componentId, created.Component.UniqueId);
        Assert.Equal(new[] { "Main.st", "Main.json" }, created.FileNames);

        var byFiles = new CreateComponentByFileNamesCommand(new ReturnAddressHeader<CreateComponentByFileNamesResult>())
        {
            ComponentUId = componentId, FileNames = ["A.st", "B.st"],
        };
        // The by-file-names reply carries a FunctionComponent here rather than a ProgramComponent.
        var byFilesResult = new CreateComponentByFileNamesResult { Component = new FunctionComponent { UniqueId = byFiles.ComponentUId } };
        Assert.Equal(new[] { "A.st", "B.st" }, byFiles.FileNames);
        Assert.Equal(componentId, byFilesResult.Component.UniqueId);

        var open = new OpenComponentFromFileCommand(new ReturnAddressHeader<SuccessfulResult>())
        {
            ComponentUId = componentId, FileNames = ["Main.st"], TargetComponents = [new TargetComponent { Content = "CPU" }],
        };
        // The open command's header expects SuccessfulResult, and OpenComponentFromFileResult
        // derives from it. The receiver therefore gets the base type and must type-test it to read
        // TargetConnectionGroups.
        SuccessfulResult opened = new OpenComponentFromFileResult { Component = created.Component, TargetConnectionGroups = ["CPU", "IO"] };
        Assert.Equal("Main.st", open.FileNames.Single());
        Assert.Equal(new[] { "CPU", "IO" }, Assert.IsType<OpenComponentFromFileResult>(opened).TargetConnectionGroups);

        var parentId = Guid.NewGuid();
        // The child is passed as an object, and Assert.Same below checks that the command holds
        // that same instance.
        var child = new AddChildComponentToParentCommand(new ReturnAddressHeader<SuccessfulResult>())
        {
            ParentComponentUId = parentId, ChildComponent = created.Component,
        };
        Assert.Equal(parentId, child.ParentComponentUId);
        Assert.Same(created.Component, child.ChildComponent);

        // Older callers: header, name, id, targets, path.
        var old = new CreateComponentCommand(new ReturnAddressHeader<CreateComponentResult>(), "Old", componentId,
            [new TargetComponent { Content = "CPU" }], "Old/Path");
        Assert.Equal(("Old", componentId, "CPU", "Old/Path"),
            (old.ComponentName, old.ComponentUId, old.TargetComponents.Single().Content, old.ComponentPath));
        // The obsolete child form takes the parent id and then the child component.
        var oldChild = new AddChildComponentToParentCommand(new ReturnAddressHeader<SuccessfulResult>(), parentId, created.Component);
        Assert.Equal((parentId, created.Component), (oldChild.ParentComponentUId, oldChild.ChildComponent));
        // The obsolete open form puts the file names before the id, then takes the target list,
        // which is empty here.
        var oldOpen = new OpenComponentFromFileCommand(new ReturnAddressHeader<SuccessfulResult>(), ["X.st"], componentId, []);
        Assert.Equal(("X.st", componentId), (oldOpen.FileNames.Single(), oldOpen.ComponentUId));
    }

    /// <summary>
    /// Save, verify and remove all carry ComponentUId, remove adds ParentComponentUId, and
    /// rollback's result carries the restored component.
    /// </summary>
    [Fact]
    public void SavesVerifiesRemovesRollsBackAndResets()
    {
        var id = Guid.NewGuid();
        var parentId = Guid.NewGuid();
        var save = new SaveComponentCommand(new ReturnAddressHeader<SuccessfulResult>()) { ComponentUId = id };
        var verify = new VerifyComponentCommand(new ReturnAddressHeader<SuccessfulResult>()) { ComponentUId = id };
        var remove = new RemoveComponentCommand(new ReturnAddressHeader<SuccessfulResult>()) { ComponentUId = id, ParentComponentUId = parentId };
        var rollback = new RollbackComponentChangesCommand(new ReturnAddressHeader<RollbackComponentChangesResult>()) { ComponentUId = id };
        var restored = new RollbackComponentChangesResult { Component = new ProgramComponent { UniqueId = rollback.ComponentUId, Name = "Main" } };
        // Reset is held as a ReturnAddressCommand of SuccessfulResult, which shows that it replies
        // with the plain success result.
        ReturnAddressCommand<SuccessfulResult> reset = new ResetCommand(new ReturnAddressHeader<SuccessfulResult>());
        Assert.IsType<ResetCommand>(reset);

        Assert.Equal([id, id, id], new[] { save.ComponentUId, verify.ComponentUId, remove.ComponentUId });
        Assert.Equal(parentId, remove.ParentComponentUId);
        Assert.Equal(id, restored.Component.UniqueId);

        // Older callers: header then id.
        Assert.Equal(id, new SaveComponentCommand(new ReturnAddressHeader<SuccessfulResult>(), id).ComponentUId);
        Assert.Equal(id, new VerifyComponentCommand(new ReturnAddressHeader<SuccessfulResult>(), id).ComponentUId);
        // The obsolete remove form takes only the header and id, with no parent id argument.
        Assert.Equal(id, new RemoveComponentCommand(new ReturnAddressHeader<SuccessfulResult>(), id).ComponentUId);
    }

    [Fact]
    public void BuildsComponent()
    {
        var id = Guid.NewGuid();
        var command = new BuildComponentCommand(new ReturnAddressHeader<BuildComponentResult>()) { ComponentUId = id };
        // Only BuildedComponent is set, so Component stays null, as the assertion below expects.
        var result = new BuildComponentResult
        {
            BuildedComponent = new BuildedProgramComponent { UniqueId = command.ComponentUId, Name = "Main", SourceCode = "x := 1;" },
        };

        var built = Assert.IsType<BuildedProgramComponent>(result.BuildedComponent);
        Assert.Equal((id, "x := 1;"), (built.UniqueId, built.SourceCode));
        Assert.Null(result.Component);
        // The obsolete build form takes the header and then the id.
        Assert.Equal(id, new BuildComponentCommand(new ReturnAddressHeader<BuildComponentResult>(), id).ComponentUId);
    }

    [Fact]
    public void RenamesComponentAndFiles()
    {
        var id = Guid.NewGuid();
        var rename = new RenameComponentCommand(new ReturnAddressHeader<RenameComponentResult>()) { ComponentUId = id, NewName = "Motor" };
        // The result echoes the command's id and new name and adds the renamed file names and an
        // unsaved-changes flag, which is true here.
        var renamed = new RenameComponentResult
        {
            ComponentUId = rename.ComponentUId, NewName = rename.NewName, FileNames = ["Motor.st", "Motor.json"], HasUnsavedChanges = true,
        };
        Assert.Equal((id, "Motor", true), (renamed.ComponentUId, renamed.NewName, renamed.HasUnsavedChanges));
        Assert.Equal(new[] { "Motor.st", "Motor.json" }, renamed.FileNames);

        // Changing a file name and syncing a component name are two separate commands, each keyed
        // by the same component id.
        var change = new ChangeFileNameByComponentCommand(new ReturnAddressHeader<ChangeFileNameByComponentResult>()) { ComponentUId = id };
        var changed = new ChangeFileNameByComponentResult { ComponentUId = change.ComponentUId, NewFileName = "Motor.st" };
        var sync = new SyncComponentNameCommand(new ReturnAddressHeader<SuccessfulResult>()) { ComponentUId = id, NewName = "Motor" };
        Assert.Equal((id, "Motor.st"), (changed.ComponentUId, changed.NewFileName));
        Assert.Equal((id, "Motor"), (sync.ComponentUId, sync.NewName));

        var component = new ProgramComponent { UniqueId = id, Name = "Motor" };
        // The event gets the old name and the renamed component object, whose Name already holds
        // the new name.
        var nameChanged = new ComponentNameChangedEvent { OldName = "Pump", Component = component };
        // The mismatch event pairs a component name with the file name that disagrees with it. The
        // event after it carries only the id.
        var mismatch = new ComponentNameMismatchWithFileNameDetectedEvent { ComponentUId = id, ComponentName = "Motor", FileName = "Pump.st" };
        var fixedEvent = new ComponentNameMismatchWithFileNameFixedEvent { ComponentUId = id };
        var program = new ProgramNameChangedEvent { ComponentUId = id, OldName = "Pump", NewName = "Motor", NewFileNames = ["Motor.st", "Motor.json"] };
        // The function and function-block rename events carry the same id, new name and new file
        // names as the program one.
        var function = new FunctionNameChangedEvent { ComponentUId = id, NewName = "Scale2", NewFileNames = ["Scale2.st"] };
        var block = new FunctionBlockNameChangedEvent { ComponentUId = id, NewName = "Timer2", NewFileNames = ["Timer2.st"] };
        Assert.Equal(("Pump", component), (nameChanged.OldName, nameChanged.Component));
        Assert.Equal((id, "Motor", "Pump.st"), (mismatch.ComponentUId, mismatch.ComponentName, mismatch.FileName));
        Assert.Equal(id, fixedEvent.ComponentUId);
        Assert.Equal(("Pump", "Motor", id), (program.OldName, program.NewName, program.ComponentUId));
        Assert.Equal(new[] { "Motor.st", "Motor.json" }, program.NewFileNames);
        Assert.Equal(("Scale2", "Scale2.st"), (function.NewName, function.NewFileNames.Single()));
        Assert.Equal(("Timer2", "Timer2.st"), (block.NewName, block.NewFileNames.Single()));

        // Older callers: the positional result and event.
        var oldResult = new RenameComponentResult(id, "Motor", ["Motor.st"], true);
        Assert.Equal((id, "Motor", "Motor.st", true), (oldResult.ComponentUId, oldResult.NewName, oldResult.FileNames.Single(), oldResult.HasUnsavedChanges));
        // The obsolete program rename event takes the sender URN, then the old name, new name and
        // id.
        var oldEvent = new ProgramNameChangedEvent(Sender, "Pump", "Motor", id);
        Assert.Equal(("Pump", "Motor", id), (oldEvent.OldName, oldEvent.NewName, oldEvent.ComponentUId));
    }

    [Fact]
    public void LinksProgramsToTask()
    {
        var taskId = Guid.NewGuid();
        var programId = Guid.NewGuid();
        // ProgramNames and ProgramsExecutionOrder pair up by index, so Main runs at order 1 and
        // Aux at order 2.
        var link = new LinkProgramsToTaskCommand(new ReturnAddressHeader<SuccessfulResult>())
        {
            TaskComponentUId = taskId, ProgramNames = ["Main", "Aux"], ProgramsExecutionOrder = [1, 2],
        };
        // The event reuses the command's arrays as they are. The command's property is named
        // ProgramsExecutionOrder, while the event's is ProgramExecutionOrder.
        var linked = new ProgramsLinkedToTaskEvent
        {
            TaskComponentUId = link.TaskComponentUId, ProgramNames = link.ProgramNames, ProgramExecutionOrder = link.ProgramsExecutionOrder,
        };
        Assert.Equal(taskId, linked.TaskComponentUId);
        // Zip pairs the arrays by index and stops at the shorter one, so equal lengths are what
        // make both pairs appear.
        Assert.Equal([("Main", 1), ("Aux", 2)], linked.ProgramNames.Zip(linked.ProgramExecutionOrder));

        var unlink = new UnlinkProgramFromTaskCommand(new ReturnAddressHeader<SuccessfulResult>())
        {
            TaskComponentUId = taskId, ProgramName = "Aux", ProgramExecutionOrder = 2,
        };
        // Unlinking names a single program and its order, and the event copies those two values
        // and the task id from the command.
        var unlinked = new ProgramUnlinkedFromTaskEvent
        {
            TaskComponentUId = unlink.TaskComponentUId, ProgramName = unlink.ProgramName, ProgramExecutionOrder = unlink.ProgramExecutionOrder,
        };
        Assert.Equal((taskId, "Aux", 2), (unlinked.TaskComponentUId, unlinked.ProgramName, unlinked.ProgramExecutionOrder));

        // This event moves Main from order 1 to order 2 within the same task.
        var reordered = new ProgramLinkOrderChangedEvent { TaskComponentUId = taskId, ProgramName = "Main", OldOrder = 1, NewOrder = 2 };
        // The invalid-link event adds an error title, an error message and image bytes to the
        // task, program and order. The bytes are compared element by element below.
        var invalid = new ProgramLinkBecameInvalidEvent
        {
            TaskComponentUId = taskId, ProgramName = "Aux", ProgramLinkOrder = 2, ErrorTitle = "Link", ErrorMessage = "Missing", Image = [1, 2],
        };
        // The valid-link event has the same task, program and order fields and image bytes,
        // without error text.
        var valid = new ProgramLinkBecomeValidEvent { TaskComponentUId = taskId, ProgramName = "Aux", ProgramLinkOrder = 2, Image = [3] };
        var added = new ProgramAddedEvent { ProgramName = "Aux", ComponentUId = programId };
        var removed = new ProgramRemovedEvent { ProgramName = "Aux" };
        var task = new CyclicTaskComponent { UniqueId = taskId };
        // The opened event holds the task object, so Assert.Same below checks that it is the same
        // instance.
        var opened = new TaskOpenedFromFileEvent { Component = task };
        Assert.Equal(("Main", 1, 2), (reordered.ProgramName, reordered.OldOrder, reordered.NewOrder));
        Assert.Equal(("Aux", 2, "Link", "Missing"), (invalid.ProgramName, invalid.ProgramLinkOrder, invalid.ErrorTitle, invalid.ErrorMessage));
        Assert.Equal(new byte[] { 1, 2 }, invalid.Image);
        Assert.Equal(("Aux", 2, taskId), (valid.ProgramName, valid.ProgramLinkOrder, valid.TaskComponentUId));
        Assert.Equal(("Aux", programId), (added.ProgramName, added.ComponentUId));
        Assert.Equal("Aux", removed.ProgramName);
        Assert.Same(task, opened.Component);

        // Older callers: positional commands and events, each argument in its own property.
        var oldLink = new LinkProgramsToTaskCommand(new ReturnAddressHeader<SuccessfulResult>(), taskId, ["Main", "Aux"], [1, 2]);
        Assert.Equal(taskId, oldLink.TaskComponentUId);
        Assert.Equal([("Main", 1), ("Aux", 2)], oldLink.ProgramNames.Zip(oldLink.ProgramsExecutionOrder));
        // This obsolete form takes a plugin name string, then task id, order, title, message,
        // program name and image bytes. That order differs from the initializer order above.
        var oldInvalid = new ProgramLinkBecameInvalidEvent("editor", taskId, 2, "Link", "Missing", "Aux", [9]);
        Assert.Equal((taskId, 2, "Link", "Missing", "Aux", (byte)9),
            (oldInvalid.TaskComponentUId, oldInvalid.ProgramLinkOrder, oldInvalid.ErrorTitle, oldInvalid.ErrorMessage, oldInvalid.ProgramName, oldInvalid.Image.Single()));
        // The obsolete reorder form takes the new order before the old one. Here 2 then 1 gives
        // NewOrder 2 and OldOrder 1.
        var oldReordered = new ProgramLinkOrderChangedEvent(Sender, taskId, "Main", 2, 1);
        Assert.Equal((taskId, "Main", 2, 1), (oldReordered.TaskComponentUId, oldReordered.ProgramName, oldReordered.NewOrder, oldReordered.OldOrder));
    }

    [Fact]
    public void ReportsComponentState()
    {
        var id = Guid.NewGuid();
        var detected = new ComponentErrorDetectedEvent { ComponentUId = id };
        var fixedEvent = new ComponentErrorFixedEvent { ComponentUId = id };
        // The task error events are built only positionally, from a sender name and an id, and the
        // id is read back as TaskComponentUId.
        var taskDetected = new TaskErrorDetectedEvent("editor", id);
        var taskFixed = new TaskErrorsFixedEvent("editor", id);
        var unavailable = new ComponentBecameUnavailableEvent { ComponentUId = id };
        var project = new ProjectCreatedEvent { FileName = "Plant.project" };

        // All five state events carry the same id, read back from whichever property each type
        // names it by.
        Assert.Equal([id, id, id, id, id],
            new[] { detected.ComponentUId, fixedEvent.ComponentUId, taskDetected.TaskComponentUId, taskFixed.TaskComponentUId, unavailable.ComponentUId });
        Assert.Equal("Plant.project", project.FileName);

        // Older callers.
        Assert.Equal(id, new ComponentErrorDetectedEvent(Sender, id).ComponentUId);
        // The older forms take either a Urn or a plugin-name string as the sender, depending on
        // the type.
        Assert.Equal(id, new ComponentErrorFixedEvent("editor", id).ComponentUId);
        Assert.Equal("Old.project", new ProjectCreatedEvent(Sender, "Old.project").FileName);
    }

    [Fact]
    public void ConnectsToDevice()
    {
        var settingsId = Guid.NewGuid();
        // Held as plain Command and cast back to read its property, as a dispatcher would receive
        // it.
        Command apply = new ApplyConnectionSettingsCommand { ConnectionSettingsComponentUId = settingsId };
        // The applied event returns the connection values together with the settings id. The
        // not-applied event carries only the id.
        var applied = new ConnectionSettingsAppliedEvent
        {
            ConnectionSettingsComponentUId = settingsId, IpAddress = "127.0.0.1", Port = "8080", Login = "admin", Password = "secret",
        };
        var notApplied = new ConnectionSettingsNotAppliedEvent { ConnectionSettingsComponentUId = settingsId };
        // Beyond the connection values, the connected event reports the device's name, version,
        // model and modification, plus whether autorun is on and whether the application is
        // running.
        var connected = new DeviceConnectedEvent
        {
            IpAddress = "127.0.0.1", Port = "8080", Login = "admin", Password = "secret", DeviceName = "PLC-1", DeviceVersion = "2.1",
            DeviceModel = "M200", DeviceModification = "A", IsAutorunMode = true, IsApplicationRunning = false,
        };
        var disconnected = new DeviceDisconnectedEvent { IpAddress = "127.0.0.1", Port = "8080", Login = "admin", Password = "secret" };
        var lost = new DeviceConnectionLostEvent
        {
            IpAddress = "127.0.0.1", Port = "8080", Login = "admin", Password = "secret", ErrorTitle = "Lost", ErrorMessage = "Timeout",
        };
        // Only the address and port are set on the polling-stopped event, and only those two are
        // checked.
        var stopped = new DevicePollingStoppedEvent { IpAddress = "127.0.0.1", Port = "8080" };
        var failed = new StartPollingFailedEvent { IpAddress = "127.0.0.1", ErrorTitle = "Polling", ErrorMessage = "Refused" };
        // Held as Event, the base type a subscriber would receive.
        Event breaking = new BreakConnectionStartedEvent();

        Assert.Equal(settingsId, ((ApplyConnectionSettingsCommand)apply).ConnectionSettingsComponentUId);
        Assert.Equal(("127.0.0.1", "8080", "admin", "secret", settingsId),
            (applied.IpAddress, applied.Port, applied.Login, applied.Password, applied.ConnectionSettingsComponentUId));
        Assert.Equal(settingsId, notApplied.ConnectionSettingsComponentUId);
        Assert.Equal(("PLC-1", "2.1", "M200", "A", true, false),
            (connected.DeviceName, connected.DeviceVersion, connected.DeviceModel, connected.DeviceModification, connected.IsAutorunMode, connected.IsApplicationRunning));
        Assert.Equal(("127.0.0.1", "8080", "admin", "secret"), (disconnected.IpAddress, disconnected.Port, disconnected.Login, disconnected.Password));
        Assert.Equal(("Lost", "Timeout"), (lost.ErrorTitle, lost.ErrorMessage));
        Assert.Equal(("127.0.0.1", "8080"), (stopped.IpAddress, stopped.Port));
        // Port was never set on this event, yet the assertion expects an empty string rather than
        // null, so the type must give Port an empty default.
        Assert.Equal(("127.0.0.1", "Polling", "Refused", ""), (failed.IpAddress, failed.ErrorTitle, failed.ErrorMessage, failed.Port));
        Assert.IsType<BreakConnectionStartedEvent>(breaking);

        // Older callers: long positional constructors whose argument order differs from the property order.
        var oldConnected = new DeviceConnectedEvent("editor", "PLC-1", "2.1", "M200", "A", true, "127.0.0.1", "8080", "admin", "secret", false);
        // The obsolete connected form takes name, version, model, modification and the autorun
        // flag first, then the connection values, with IsApplicationRunning last.
        Assert.Equal(("PLC-1", "2.1", "M200", "A", true, "127.0.0.1", "8080", "admin", "secret", false),
            (oldConnected.DeviceName, oldConnected.DeviceVersion, oldConnected.DeviceModel, oldConnected.DeviceModification, oldConnected.IsAutorunMode,
             oldConnected.IpAddress, oldConnected.Port, oldConnected.Login, oldConnected.Password, oldConnected.IsApplicationRunning));
        // The obsolete applied form takes the sender URN and the settings id, then the address,
        // port and credentials.
        var oldApplied = new ConnectionSettingsAppliedEvent(Sender, settingsId, "127.0.0.1", "8080", "admin", "secret");
        Assert.Equal((settingsId, "127.0.0.1", "8080", "admin", "secret"),
            (oldApplied.ConnectionSettingsComponentUId, oldApplied.IpAddress, oldApplied.Port, oldApplied.Login, oldApplied.Password));
        // The obsolete disconnected form adds an error title and message after the connection
        // values, which the initializer form above does not set.
        var oldDisconnected = new DeviceDisconnectedEvent("editor", "127.0.0.1", "8080", "admin", "secret", "Title", "Message");
        Assert.Equal(("127.0.0.1", "8080", "admin", "secret", "Title", "Message"),
            (oldDisconnected.IpAddress, oldDisconnected.Port, oldDisconnected.Login, oldDisconnected.Password, oldDisconnected.ErrorTitle, oldDisconnected.ErrorMessage));
        var oldStopped = new DevicePollingStoppedEvent(Sender, "127.0.0.1", "8080", "admin", "secret");
        Assert.Equal(("127.0.0.1", "8080", "admin", "secret"), (oldStopped.IpAddress, oldStopped.Port, oldStopped.Login, oldStopped.Password));
        // Unlike the initializer above, the obsolete polling-failed form sets Port explicitly.
        var oldFailed = new StartPollingFailedEvent("editor", "127.0.0.1", "8080", "admin", "secret", "Title", "Message");
        Assert.Equal(("127.0.0.1", "8080", "admin", "secret", "Title", "Message"),
            (oldFailed.IpAddress, oldFailed.Port, oldFailed.Login, oldFailed.Password, oldFailed.ErrorTitle, oldFailed.ErrorMessage));
    }

    /// <summary>
    /// Async because the test writes to and reads from the online variable channel.
    /// </summary>
    [Fact]
    public async Task SwitchesOnlineModeOnAndOff()
    {
        var programId = Guid.NewGuid();
        // Each possible breakpoint groups one or more ranges for one file of one component.
        // SessionId travels with them.
        var enable = new EnableOnlineModeCommand(new ReturnAddressHeader<EnableOnlineModeResult>())
        {
            SessionId = 42,
            PossibleBreakpoints =
            [
                new PossibleBreakpoint { ComponentUId = programId, FileName = "Main.st", Ranges = [Range(3, 1, 3, 9)] },
                new PossibleBreakpoint { ComponentUId = programId, FileName = "Main.st", Ranges = [Range(5, 1, 5, 4), Range(6, 2, 6, 8)] },
            ],
        };
        // The result hands back an unbounded channel, with the program ids to watch and the
        // breakpoints already in place.
        var enabled = new EnableOnlineModeResult
        {
            VariableChannel = Channel.CreateUnbounded<OnlineVariable>(),
            ProgramComponentUIds = [enable.PossibleBreakpoints[0].ComponentUId],
            Breakpoints = [new Breakpoint { ComponentUId = programId, FileName = "Main.st", LineNumber = 3, IsEnabled = true }],
        };
        // The write comes before any read. On an unbounded channel WriteAsync completes at once,
        // so the later ReadAsync finds the value without a concurrent reader.
        await enabled.VariableChannel.Writer.WriteAsync(new OnlineVariable { ProgramComponentUId = programId, VariableName = "Counter", Value = "7", VariableHash = "h7" });

        Assert.Equal(42, enable.SessionId);
        // One range in the first entry plus two in the second makes 3.
        Assert.Equal(3, enable.PossibleBreakpoints.Sum(b => b.Ranges.Length));
        // Ranges[1] of the second entry is Range(6, 2, 6, 8), so Start.Line is 6. The u suffix
        // matches the uint line type.
        Assert.Equal(6u, enable.PossibleBreakpoints[1].Ranges[1].Start.Line);
        var variable = await enabled.VariableChannel.Reader.ReadAsync();
        // HasValue is true because the variable was made with new and an initializer, so the
        // property defaults were applied.
        Assert.Equal((programId, "Counter", "7", "h7", true),
            (variable.ProgramComponentUId, variable.VariableName, variable.Value, variable.VariableHash, variable.HasValue));
        Assert.Equal(programId, enabled.ProgramComponentUIds.Single());
        Assert.Equal(3u, enabled.Breakpoints.Single().LineNumber);

        // The newer disable command is held as a ReturnAddressCommand of DisableOnlineModeResult,
        // which shows that it replies with that result type.
        ReturnAddressCommand<DisableOnlineModeResult> disable = new DisableOnlineModeCommandV2(new ReturnAddressHeader<DisableOnlineModeResult>());
        Assert.IsType<DisableOnlineModeCommandV2>(disable);

        // The OnlineMode namespace's event derives from the older event type, so handlers of the
        // old type still receive it.
        Event legacy = new EditorModule.Messages.Events.OnlineMode.OnlineModeEnabledEvent();
        Assert.IsAssignableFrom<EditorModule.Messages.Events.OnlineModeEnabledEvent>(legacy);
        // VariableChannelNew is given the result's own channel instance, which Assert.Same then
        // confirms.
        var programsEnabled = new ProgramsOnlineModeEnabledEvent
        {
            VariableChannelNew = enabled.VariableChannel, ProgramFileNames = ["Main.st", "Aux.st"], ProgramComponentUIds = [programId, Guid.Empty],
        };
        Assert.Same(enabled.VariableChannel, programsEnabled.VariableChannelNew);
        Assert.Equal(new[] { "Main.st", "Aux.st" }, programsEnabled.ProgramFileNames);
        // Monitoring start names the program and file, and monitoring stop names only the program.
        var started = new ProgramMonitoringStartedEvent { ProgramComponentUId = programId, FileName = "Main.st" };
        var stoppedMonitoring = new ProgramMonitoringStoppedEvent { ProgramComponentUId = programId };
        Assert.Equal((programId, "Main.st", programId), (started.ProgramComponentUId, started.FileName, stoppedMonitoring.ProgramComponentUId));
    }

    [Fact]
    public void WatchesAndWritesOnlineVariables()
    {
        var programId = Guid.NewGuid();
        var variableId = Guid.NewGuid();
        var ownerId = Guid.NewGuid();
        // Every settable field is filled, including OwnerUId, which points at a parent variable.
        // HasValue is not set and still reads true.
        var watched = new OnlineVariable
        {
            ProgramComponentUId = programId, UniqueId = variableId, OwnerUId = ownerId, VariableName = "Counter", TypeName = "INT",
            Value = "7", VariableHash = "h1", HasChildren = true, IsForced = true,
        };
        Assert.Equal((programId, variableId, ownerId, "Counter", "INT", "7", "h1", true, true, true),
            (watched.ProgramComponentUId, watched.UniqueId, watched.OwnerUId, watched.VariableName, watched.TypeName, watched.Value,
             watched.VariableHash, watched.HasChildren, watched.IsForced, watched.HasValue));

        // A value change says whether to write immediately and whether to force, here true and
        // false.
        var changed = new VariableValueChangedEvent { VariableUId = variableId, NewValue = "8", IsWriteImmediately = true, IsForced = false };
        var ready = new VariableReadyToWriteToDeviceEvent { VariableUId = variableId, ComponentUId = programId };
        var written = new VariableWrittenEvent { VariableUId = variableId, ComponentUId = programId };
        var parsingFailed = new VariableValueParsingFailedEvent { VariableUId = variableId, ComponentUId = programId, ErrorMessage = "Not a number" };
        var wasReset = new VariableValueWasResetEvent { VariableUId = variableId };
        var forcingReset = new VariableForcingResetEvent { VariableUId = variableId };
        // The V2 collection event carries the affected owner variable ids together with the
        // program id.
        var collection = new OnlineVariableCollectionChangedEventV2 { OwnerVariableUIds = [ownerId, variableId], ProgramComponentUId = programId };
        // Removal lists variable ids under one component, so the count read back is 2.
        var remove = new RemoveOnlineVariablesCommand(new ReturnAddressHeader<SuccessfulResult>()) { ComponentUId = programId, VariableUIds = [variableId, ownerId] };
        Assert.Equal(("8", true, false), (changed.NewValue, changed.IsWriteImmediately, changed.IsForced));
        Assert.Equal((variableId, programId), (ready.VariableUId, ready.ComponentUId));
        Assert.Equal((variableId, programId), (written.VariableUId, written.ComponentUId));
        Assert.Equal("Not a number", parsingFailed.ErrorMessage);
        Assert.Equal([variableId, variableId], new[] { wasReset.VariableUId, forcingReset.VariableUId });
        Assert.Equal(new[] { ownerId, variableId }, collection.OwnerVariableUIds);
        Assert.Equal(programId, collection.ProgramComponentUId);
        Assert.Equal((programId, 2), (remove.ComponentUId, remove.VariableUIds.Length));

        // Older callers: positional constructors, the obsolete variable and the obsolete collection events.
        var old = new EditorModule.Messages.OnlineVariable(programId, "7", "Counter", "INT", variableId, ownerId, true, false);
        // The older OnlineVariable takes program id, value, name, type, unique id, owner id,
        // HasChildren and IsForced in that order, with the value before the name.
        Assert.Equal((programId, "7", "Counter", "INT", variableId, ownerId, true, false),
            (old.ProgramComponentUId, old.Value, old.VariableName, old.TypeName, old.UniqueId, old.OwnerUId, old.HasChildren, old.IsForced));
        // The obsolete value-change form takes the sender URN, id, new value, then the
        // immediate-write and forcing flags.
        var oldChanged = new VariableValueChangedEvent(Sender, variableId, "9", true, false);
        Assert.Equal((variableId, "9", true, false), (oldChanged.VariableUId, oldChanged.NewValue, oldChanged.IsWriteImmediately, oldChanged.IsForced));
        // These three obsolete forms share one shape: the sender URN, the variable id, then the
        // component id.
        var oldReady = new VariableReadyToWriteToDeviceEvent(Sender, variableId, programId);
        var oldWritten = new VariableWrittenEvent(Sender, variableId, programId);
        var oldFailed = new VariableValueParsingFailedEvent(Sender, variableId, programId);
        Assert.Equal([(variableId, programId), (variableId, programId), (variableId, programId)],
            new[] { (oldReady.VariableUId, oldReady.ComponentUId), (oldWritten.VariableUId, oldWritten.ComponentUId), (oldFailed.VariableUId, oldFailed.ComponentUId) });
        // The obsolete V2 form takes the sender URN, the owner ids, then the program id.
        var oldCollection = new OnlineVariableCollectionChangedEventV2(Sender, [ownerId], programId);
        Assert.Equal((ownerId, programId), (oldCollection.OwnerVariableUIds.Single(), oldCollection.ProgramComponentUId));
        // The OnlineMode collection event derives from the one in Events, so handlers of the older
        // type still receive it.
        var legacyCollection = new EditorModule.Messages.Events.OnlineMode.OnlineVariableCollectionChangedEvent(Sender, [ownerId, variableId]);
        Assert.IsAssignableFrom<EditorModule.Messages.Events.OnlineVariableCollectionChangedEvent>(legacyCollection);
        Assert.Equal(new[] { ownerId, variableId }, legacyCollection.OwnerVariableUIds);
        // The legacy variable events take a plugin name string first. Added and changed identify
        // the program by name, while removed carries a component id.
        var added = new VariableAddedEvent("editor", variableId, "Counter", "INT", "Main");
        var changedLegacy = new VariableChangedEvent("editor", variableId, "Counter", "DINT", true, "Main");
        var removed = new VariableRemovedEvent("editor", variableId, programId);
        Assert.Equal((variableId, "Counter", "INT", "Main"), (added.VariableUId, added.VariableName, added.TypeName, added.ProgramName));
        Assert.Equal((variableId, "Counter", "DINT", true, "Main"),
            (changedLegacy.VariableUId, changedLegacy.VariableName, changedLegacy.TypeName, changedLegacy.IsValid, changedLegacy.ProgramName));
        Assert.Equal((variableId, programId), (removed.VariableUId, removed.ComponentUId));
    }

    [Fact]
    public void ManagesBreakpointsAndDebuggerPlace()
    {
        var programId = Guid.NewGuid();
        // The request carries only its header, and the reply lists the known breakpoints.
        var request = new RequestBreakpointsCommand(new ReturnAddressHeader<RequestBreakpointsResult>());
        var breakpoints = new RequestBreakpointsResult
        {
            Breakpoints =
            [
                new Breakpoint { ComponentUId = programId, FileName = "Main.st", LineNumber = 3, Offset = 4, IsEnabled = true },
                new Breakpoint { ComponentUId = programId, FileName = "Main.st", LineNumber = 9, Offset = 0, IsEnabled = false },
            ],
        };
        Assert.IsAssignableFrom<ReturnAddressCommand<RequestBreakpointsResult>>(request);
        // LineNumber and Offset are uint, hence the u suffixes on the expected values.
        Assert.Equal([(3u, 4u, true), (9u, 0u, false)], breakpoints.Breakpoints.Select(b => (b.LineNumber, b.Offset, b.IsEnabled)));

        // The added event holds the same Breakpoint object taken from the result, and the removed
        // event takes the whole array.
        var added = new EnabledBreakpointsAddedEvent { Breakpoints = [breakpoints.Breakpoints[0]] };
        var removed = new EnabledBreakpointsRemovedEvent { Breakpoints = breakpoints.Breakpoints };
        OutsideEvent stateChanged = new BreakpointsStateChangedEvent();
        Assert.Same(breakpoints.Breakpoints[0], added.Breakpoints.Single());
        Assert.Equal(2, removed.Breakpoints.Length);
        Assert.IsType<BreakpointsStateChangedEvent>(stateChanged);
        Assert.IsType<RemoveAllBreakpointsResult>(new RemoveAllBreakpointsResult());
        Assert.IsAssignableFrom<ReturnAddressCommand<RemoveAllBreakpointsResult>>(new RemoveAllBreakpointsCommand(new ReturnAddressHeader<RemoveAllBreakpointsResult>()));

        var possible = new PossibleBreakpoint { ComponentUId = programId, FileName = "Main.st", Ranges = [Range(3, 1, 3, 9), Range(9, 0, 9, 5)] };
        // Each range exposes Start and End positions with a line and a character. Here only the
        // start line and the start and end characters are compared.
        Assert.Equal([(3u, 1u, 9u), (9u, 0u, 5u)], possible.Ranges.Select(r => (r.Start.Line, r.Start.Character, r.End.Character)));

        var update = new UpdateDebuggerLocationCommand(new ReturnAddressHeader<UpdateDebuggerLocationResult>()) { ComponentUId = programId, Range = Range(9, 0, 9, 5) };
        var marker = new RemoveDebuggerMarkerCommand(new ReturnAddressHeader<RemoveDebuggerMarkerResult>()) { ComponentUId = programId };
        // Showing the debugger location replies with the plain success result, unlike updating it
        // or removing the marker.
        var show = new ShowDebuggerLocationCommand(new ReturnAddressHeader<SuccessfulResult>());
        Assert.Equal((programId, 9u, 5u), (update.ComponentUId, update.Range.End.Line, update.Range.End.Character));
        Assert.Equal(programId, marker.ComponentUId);
        Assert.IsAssignableFrom<ReturnAddressCommand<SuccessfulResult>>(show);
        Assert.IsType<UpdateDebuggerLocationResult>(new UpdateDebuggerLocationResult());
        Assert.IsType<RemoveDebuggerMarkerResult>(new RemoveDebuggerMarkerResult());
    }

    [Fact]
    public void LinksModbusDeviceByTagMap()
    {
        var slaveId = Guid.NewGuid();
        var externalId = Guid.NewGuid();
        // Comma-separated text with a header row and two data rows, separated by newline
        // characters.
        const string tagMap = "id,address,type,name\n1,40001,Holding Register,Speed\n2,10001,Discrete,Alarm";
        var command = new LinkToDeviceCommand(new ReturnAddressHeader<SuccessfulResult>())
        {
            TagMap = tagMap, SlaveDeviceComponentUId = slaveId, ExternalDeviceUId = externalId,
        };

        Assert.Equal((tagMap, slaveId, externalId), (command.TagMap, command.SlaveDeviceComponentUId, command.ExternalDeviceUId));
        // Splitting on the newline gives three parts, the header and two rows. The text has no
        // trailing newline, so there is no empty last part.
        Assert.Equal(3, command.TagMap.Split('\n').Length);
    }

    /// <summary>
    /// Builds a DocumentRange from four uint coordinates. Start and end are set independently, and
    /// nothing checks that the start comes before the end.
    /// </summary>
    static DocumentRange Range(uint startLine, uint startCharacter, uint endLine, uint endCharacter) => new()
    {
        Start = new DocumentPosition { Line = startLine, Character = startCharacter },
        End = new DocumentPosition { Line = endLine, Character = endCharacter },
    };
}
