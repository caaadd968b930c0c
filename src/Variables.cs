namespace EditorModule.Messages;

/// <summary>
/// Values are implicit and start at 0, so None is what an unset field holds.
/// </summary>
public enum VariableProperty
{
    None,
    Constant,
    Retain,
    Persistent
}

public enum VariableScope
{
    Var,
    VarInput,
    VarOutput,
    VarInOut,
    VarGlobal,
    VarTemp,
    VarStat
}
