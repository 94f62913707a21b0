/*
 * Declares Scenario with no members; Project keeps instances in its Scenarios list.
 */
namespace AutoMagicTest.Core {
    public class Scenario {
    }
}
