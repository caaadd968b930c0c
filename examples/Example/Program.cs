// What a caller of the message system does with the library: describe programs and a task, ask for
// a build and read the built task back, then switch online mode on and read the variables it sends.
using System.Threading.Channels;
using EditorModule.Messages;
using EditorModule.Messages.CommandResults;
using EditorModule.Messages.CommandResults.OnlineMode;
using EditorModule.Messages.Commands;
using EditorModule.Messages.Commands.OnlineMode;
using EditorModule.MessageSystem.CommandHeaders;
using OnlineVariable = EditorModule.Messages.OnlineMode.OnlineVariable;

ProgramComponent[] programs =
[
    new() { UniqueId = Guid.NewGuid(), Name = "Main" },
    new() { UniqueId = Guid.NewGuid(), Name = "Alarms" },
];
var task = new CyclicTaskComponent
{
    UniqueId = Guid.NewGuid(),
    ProgramLinks = [.. programs.Select((p, i) => new ProgramLink { ProgramName = p.Name, Order = i + 1 })],
};

// The caller asks for a build; the handler answers with the task in built form.
var build = new BuildComponentCommand(new ReturnAddressHeader<BuildComponentResult>()) { ComponentUId = task.UniqueId };
var built = new BuildComponentResult
{
    BuildedComponent = new BuildedTaskComponent { UniqueId = build.ComponentUId, Name = "Cyclic", LinkedPrograms = task.ProgramLinks },
};
var builtTask = (BuildedTaskComponent)built.BuildedComponent!;
Console.WriteLine($"Built task {builtTask.Name} ({builtTask.UniqueId}):");
foreach (var link in builtTask.LinkedPrograms)
    Console.WriteLine($"  {link.Order}. {link.ProgramName}");

// The caller switches online mode on; the handler answers with a channel of variable values.
var enable = new EnableOnlineModeCommand(new ReturnAddressHeader<EnableOnlineModeResult>()) { SessionId = 1 };
var enabled = new EnableOnlineModeResult
{
    VariableChannel = Channel.CreateUnbounded<OnlineVariable>(),
    ProgramComponentUIds = [.. programs.Select(p => p.UniqueId)],
    Breakpoints = [],
};
await enabled.VariableChannel.Writer.WriteAsync(new OnlineVariable { ProgramComponentUId = programs[0].UniqueId, VariableName = "Counter", TypeName = "INT", Value = "42" });
await enabled.VariableChannel.Writer.WriteAsync(new OnlineVariable { ProgramComponentUId = programs[1].UniqueId, VariableName = "Active", TypeName = "BOOL", Value = "TRUE" });
enabled.VariableChannel.Writer.Complete();

Console.WriteLine($"Online session {enable.SessionId}, {enabled.ProgramComponentUIds.Length} programs monitored:");
await foreach (var variable in enabled.VariableChannel.Reader.ReadAllAsync())
{
    var program = programs.Single(p => p.UniqueId == variable.ProgramComponentUId);
    Console.WriteLine($"  {program.Name}.{variable.VariableName} : {variable.TypeName} = {variable.Value}");
}
