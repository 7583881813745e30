namespace OCDBusinessData
{
    /// <summary>
    /// The supervisor passwords; the name is the stored code key. The Setup menu and the
    /// check-in screens name the same four passwords differently, so each pair is one value.
    /// </summary>
    public enum PasswordType
    {
        SuperAddParent,
        SuperChangeClassroom,
        LateCheckIn,
        ClassroomObserver,
        AddParentToFamily = SuperAddParent,
        ChangeChildClass = SuperChangeClassroom,
        LateArrival = LateCheckIn,
        ClassroomObserverTag = ClassroomObserver
    }
}
