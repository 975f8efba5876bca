/*
 * Supplies sample data for a designer: a change-notifying source that fills itself at construction
 * from an embedded XAML resource and exposes a collection of named items, staying empty if that
 * load fails.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Expression.Blend.SampleData.SampleDataSource
{
    public class SampleDataSource : INotifyPropertyChanged
    {
		private PropertyChangedEventHandler _propertyChanged;

		public event PropertyChangedEventHandler PropertyChanged
		{
			// Synchronized locks the instance, so concurrent adds or removes don't lose handlers.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { _propertyChanged += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { _propertyChanged -= value; }
		}

		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Reading the delegate once means an unsubscribe on another thread can't null it
			// between check and call.
			PropertyChangedEventHandler handler = _propertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// Exposed without a setter, so XAML loading can only add items to this instance.
        /// </summary>
        private ItemCollection _Collection = new ItemCollection();

        public SampleDataSource()
        {
            try
            {
                Uri resourceUri = new Uri("/AzureDeskPrototype.Screens;component/SampleData/SampleDataSource/SampleDataSource.xaml", UriKind.Relative);
                // A missing resource gives a null stream through ?., so LoadComponent runs only
                // when the resource exists; the catch swallows any load failure.
                using (System.IO.Stream resourceStream = System.Windows.Application.GetResourceStream(resourceUri)?.Stream)
                    if (resourceStream != null)
                        System.Windows.Application.LoadComponent(this, resourceUri);
            }
            catch (Exception)
            {
            }
        }

        public ItemCollection Collection
        {
            get { return this._Collection; }
        }
    }

    public class ItemCollection : ObservableCollection<Item>
    { 
    }

    public class Item
    {
        private string _Name;

        public string Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }
    }
}
