using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary>
/// ProgramComponent의 이름을 변경할 때, 파일이 아직 생성되지 않았을 수 있기 때문에 특정 IEC 61131-3 컴포넌트 타입 이름은 파일명으로 사용할 수 없다.
/// ProjectModifier는 이러한 경우 Component가 가진 파일명 UID를 연관 데이터베이스 테이블에 저장하고 본 이벤트를 Publish 하며,
/// 파일 생성 후 CodeEditor에서 생성된 파일명을 감지해서 DB의 데이터를 읽어 Component 가 파일명과 달라지는 경우 업데이트 하는 기능을 구현해야 한다.
/// 본 이벤트는 DB의 데이터가 갱신되면 CodeEditor가 Publish하며, 해당 데이터를 삭제하도록 PouDatabaseWriter 에 지시해야 한다.
/// </summary>
public sealed partial class ComponentNameMismatchWithFileNameFixedEvent : OutsideEvent
{
}
