/*
 * Event carrying the channel of online variables plus the names and component ids of the programs
 * concerned. The two Obsolete constructors pass the sender identity to the base and copy their
 * arguments into properties.
 */
using System.Collections.Immutable;
using System.Threading.Channels;
using EditorModule.MessageSystem;
using EditorModule.Messages.OnlineMode;
using UniformResourceName;

namespace EditorModule.Messages.Events;

public sealed partial class ProgramsOnlineModeEnabledEvent : OutsideEvent
{
    /// <summary>
    /// Sender given by plugin name; VariableChannelNew stays unset here.
    /// </summary>
    [Obsolete("см. ProgramsOnlineModeEnabledEvent()")]
    public ProgramsOnlineModeEnabledEvent(
        string senderEditorPluginName,
        Channel<OnlineVariable> variableChannel,
        ImmutableArray<string> programNames,
        ImmutableArray<Guid> programComponentUIds)
        : base(senderEditorPluginName)
    {
        VariableChannel = variableChannel;
        ProgramNames = programNames;
        ProgramComponentUIds = programComponentUIds;
    }

    /// <summary>
    /// Sender given by Urn; stores both channels, each in its own property.
    /// </summary>
    [Obsolete("см. ProgramsOnlineModeEnabledEvent()")]
    public ProgramsOnlineModeEnabledEvent(
        Urn senderPluginUrn,
        Channel<EditorModule.Messages.OnlineMode.OnlineVariable> variableChannelNew,
        Channel<OnlineVariable> variableChannel,
        ImmutableArray<string> programNames,
        ImmutableArray<Guid> programComponentUIds)
        : base(senderPluginUrn)
    {
        // The first channel argument goes to VariableChannelNew, the second to VariableChannel.
        VariableChannelNew = variableChannelNew;
        VariableChannel = variableChannel;
        ProgramNames = programNames;
        ProgramComponentUIds = programComponentUIds;
    }

    /// <summary>
    /// Sets none of the four properties.
    /// </summary>
    public ProgramsOnlineModeEnabledEvent()
    {
    }
}
