// Stand-in for Prism (not served): the event aggregator that the container hands to view models.
// The project's code holds it but publishes no event yet, so it has no members.
namespace Microsoft.Practices.Prism.Events
{
    public interface IEventAggregator
    {
    }

    public class EventAggregator : IEventAggregator
    {
    }
}
