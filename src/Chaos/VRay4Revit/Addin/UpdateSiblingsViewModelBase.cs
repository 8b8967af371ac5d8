/*
 * Lets a view model copy a property's new value to every sibling under its parent, itself
 * included, with one variant for plain view models and one for model-backed view models.
 * UpdateSiblings finds the property named by a lambda, evaluates the lambda on the caller, and
 * sets the value on each child by reflection. While each child's setter runs, a disposable lock
 * raises that child's flag, so a UpdateSiblings call from inside the setter returns at once
 * instead of recursing.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Linq.Expressions;

namespace Chaos.VRay4Revit.Addin
{
    public abstract class UpdateSiblingsViewModelBase<T> : ViewModelBase where T : UpdateSiblingsViewModelBase<T>
    {
        /// <summary>
        /// Sets the target's flag for the duration of a using block, and disposal clears it
        /// unconditionally, so nested locks on one target are not counted.
        /// </summary>
        private class LockUpdates : IDisposable
        {
            private readonly UpdateSiblingsViewModelBase<T> target;

            public LockUpdates(UpdateSiblingsViewModelBase<T> target)
            {
                this.target = target;
                this.target.lockUpdates = true;
            }

            public void Dispose()
            {
                this.target.lockUpdates = false;
            }
        }

        private readonly IParent<T> parent;
        private bool lockUpdates;

        public UpdateSiblingsViewModelBase(IParent<T> parent)
        {
            this.parent = parent ?? throw new ArgumentNullException("parent");
        }

        protected void UpdateSiblings<TValue>(Expression<Func<TValue>> propertySelector)
        {
            if (lockUpdates)
            {
                return;
            }

            // The children are copied to a list before the loop, and a view model that is not
            // among its parent's children does nothing.
            var siblings = parent.Children.ToList();
            if (!siblings.Cast<UpdateSiblingsViewModelBase<T>>().Contains(this))
            {
                return;
            }

            // The selector must be a plain property access such as () => Name, because any other
            // body leaves member or property null and the call throws.
            var member = propertySelector.Body as MemberExpression;
            var property = member.Member as PropertyInfo;
            TValue value = propertySelector.Compile().Invoke();

            foreach (T sibling in siblings)
            {
                using (new LockUpdates(sibling))
                {
                    property.SetValue(sibling, value, null);
                }
            }
        }
    }

    public abstract class UpdateSiblingsViewModelBase<T, U> : ViewModelBase<U> where T : UpdateSiblingsViewModelBase<T,U> where U : Models.ModelBase
    {
        private class LockUpdates : IDisposable
        {
            private readonly UpdateSiblingsViewModelBase<T,U> target;

            public LockUpdates(UpdateSiblingsViewModelBase<T, U> target)
            {
                this.target = target;
                this.target.lockUpdates = true;
            }

            public void Dispose()
            {
                this.target.lockUpdates = false;
            }
        }

        private IParent<T> parent;
        private bool lockUpdates;

        public UpdateSiblingsViewModelBase(U model, IParent<T> parent) :
            base(model, true)
        {
            this.parent = parent ?? throw new ArgumentNullException("parent");
        }

        /// <summary>
        /// Unlike the constructor, this accepts null, after which UpdateSiblings throws when it
        /// reads parent.Children.
        /// </summary>
        public void SetParent(IParent<T> parent)
        {
            this.parent = parent;
        }
        
        protected void UpdateSiblings<TValue>(Expression<Func<TValue>> propertySelector)
        {
            if (lockUpdates)
            {
                return;
            }

            var siblings = parent.Children.ToList();
            if (!siblings.Cast<UpdateSiblingsViewModelBase<T, U>>().Contains(this))
            {
                return;
            }

            var member = propertySelector.Body as MemberExpression;
            var property = member.Member as PropertyInfo;
            TValue value = propertySelector.Compile().Invoke();

            foreach (T sibling in siblings)
            {
                using (new LockUpdates(sibling))
                {
                    property.SetValue(sibling, value, null);
                }
            }
        }
    }
}
