// Stand-in for System.Windows.Interactivity (package System.Windows.Interactivity.WPF), which no registry here serves.
namespace System.Windows.Interactivity
{
    public abstract class Behavior<T> where T: DependencyObject
    {
        protected T AssociatedObject { get; private set; }

        public void Attach(DependencyObject dependencyObject)
        {
            // Unlike the library, which throws when a behavior already attached is given a
            // different object, this stub replaces the old object and calls OnAttached again.
            AssociatedObject = (T)dependencyObject;
            OnAttached();
        }

        public void Detach()
        {
            OnDetaching();
            AssociatedObject = null;
        }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }
    }
}
