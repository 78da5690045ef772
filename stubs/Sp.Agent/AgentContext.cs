// Stand-in for the licence agent (Sp.Agent). It always refuses: no product ever holds a valid
// licence here, and nothing can make it say otherwise.
using Sp.Agent.Configuration;

namespace Sp.Agent.Configuration
{
    public interface IAgentContext
    {
        IProductContext ProductContextFor(string productName, string version);
    }

    public interface IProductContext
    {
        bool HasValidLicense();
    }
}

namespace Sp.Agent.Local
{
    public class LocalAgentContext : IAgentContext
    {
        public IProductContext ProductContextFor(string productName, string version) => new RefusingProductContext();

        private class RefusingProductContext : IProductContext
        {
            public bool HasValidLicense() => false;
        }
    }
}
