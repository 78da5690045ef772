// Stand-in for the Revit API (Autodesk.Revit.UI): the application records the command it is asked
// to post; one command may be pending at a time.
namespace Autodesk.Revit.UI
{
    public enum PostableCommand
    {
        LoadFamily
    }

    public class RevitCommandId
    {
        private RevitCommandId(PostableCommand command)
        {
            Command = command;
        }

        public PostableCommand Command { get; }

        public static RevitCommandId LookupPostableCommandId(PostableCommand command) => new RevitCommandId(command);

        public override bool Equals(object obj) => obj is RevitCommandId other && other.Command == Command;
        public override int GetHashCode() => Command.GetHashCode();
    }

    public class UIApplication
    {
        public RevitCommandId PostedCommand { get; private set; }

        public bool CanPostCommand(RevitCommandId commandId) => commandId != null && PostedCommand == null;

        public void PostCommand(RevitCommandId commandId)
        {
            PostedCommand = commandId;
        }
    }
}
