// An external event that carries an argument.
using Autodesk.Revit.UI;

namespace Chaos.VRay4Revit.Addin.Extensions
{
    /// <summary>
    /// Raise keeps the argument and asks the host to run Execute on its main thread; raising again
    /// before it runs replaces the argument, and the event runs once.
    /// </summary>
    public abstract class ExternalEventHandler<T> : IExternalEventHandler
    {
        private readonly ExternalEvent externalEvent;
        private T args;

        protected ExternalEventHandler()
        {
            externalEvent = ExternalEvent.Create(this);
        }

        public void Raise(T args)
        {
            this.args = args;
            externalEvent.Raise();
        }

        public void Execute(UIApplication app)
        {
            Execute(app, args);
        }

        public abstract void Execute(UIApplication app, T args);

        public string GetName()
        {
            return GetType().Name;
        }
    }
}
