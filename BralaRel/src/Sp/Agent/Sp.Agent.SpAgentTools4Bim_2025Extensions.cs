/*
 * Gives agent contexts a shortcut to the product context for one fixed name and version.
 */
using Sp.Agent.Configuration;

namespace Sp.Agent
{
  static class SpAgentTools4Bim_2025Extensions
  {
    public static IProductContext CreateTools4Bim_2025ProductContext(this IAgentContext that)
    {
      return that.ProductContextFor("TOOLS 4 BIM", "2025");
    }
  }
}
