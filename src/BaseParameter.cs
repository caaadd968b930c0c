/*
 * Empty common base so Parameter and BitParameter can share one collection type.
 */
namespace EditorModule.Messages;

public class BaseParameter
{
}
