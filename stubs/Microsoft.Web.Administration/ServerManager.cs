// Stand-in for Microsoft.Web.Administration, IIS's management API: there is no IIS here. Every named
// application pool is there and started; starting or recycling one changes its state and commands nothing.
namespace Microsoft.Web.Administration
{
    public enum ObjectState
    {
        Started,
        Stopped
    }

    public class ApplicationPool
    {
        public ObjectState State { get; private set; } = ObjectState.Started;

        public ObjectState Start()
        {
            return State = ObjectState.Started;
        }

        public ObjectState Recycle()
        {
            return State = ObjectState.Started;
        }
    }

    public class ApplicationPoolCollection
    {
        public ApplicationPool this[string name]
        {
            get { return name == null ? null : new ApplicationPool(); }
        }
    }

    public class ServerManager : System.IDisposable
    {
        public ApplicationPoolCollection ApplicationPools { get; } = new ApplicationPoolCollection();

        // Holds no configuration handles here.
        public void Dispose()
        {
        }
    }
}
