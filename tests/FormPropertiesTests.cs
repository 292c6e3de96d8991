/*
 * Checks FormProperties by reflection. Every public settable property it declares, apart from
 * three excluded names, must raise FormPropertiesChanged once when its value changes and not again
 * when set to the same value. A second test binds a property to a notifying source, the way
 * Windows Forms binds a control's properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Moq;
using VALNEVIK.Huxley.UI.API.Base;
using Xunit;

namespace Tests
{
    public class FormPropertiesTests
    {
        [Fact]
        public void EverySettingRaisesTheChangeOnlyWhenItChanges()
        {
            // Only properties declared on FormProperties itself with a public setter are tested;
            // inherited ones and the three named ones are skipped.
            var settings = typeof(FormProperties).GetProperties()
                .Where(p => p.CanWrite && p.GetSetMethod() != null && p.DeclaringType == typeof(FormProperties))
                .Where(p => p.Name != "ReturnValue" && p.Name != "Site" && p.Name != "BindingContext")
                .ToList();
            // This guard fails the test if the filter matches 50 properties or fewer.
            Assert.True(settings.Count > 50);

            foreach (var property in settings)
            {
                // A fresh object for each property keeps one property's change out of the next
                // property's count.
                var properties = new FormProperties();
                var changes = 0;
                properties.FormPropertiesChanged += (s, e) => changes++;
                // The value is chosen to differ from the default, so the first set is a real
                // change and the second set repeats it.
                var value = Different(property.PropertyType, property.GetValue(properties));

                property.SetValue(properties, value);
                property.SetValue(properties, value);

                Assert.True(changes == 1, property.Name);
            }
        }

        /// <summary>
        /// Makes a value unlike current for each supported type. A false bool gives true, a string
        /// gets x appended, and an enum gives its first other value. Any unsupported type throws,
        /// so a new property type must be handled here.
        /// </summary>
        private static object Different(Type type, object current)
        {
            if (type == typeof(string)) return current + "x";
            if (type == typeof(bool)) return !(bool)current;
            if (type == typeof(bool?)) return current == null ? true : (object)null;
            if (type == typeof(Size)) return new Size(((Size)current).Width + 10, 5);
            if (type == typeof(Image)) return new Bitmap(2, 2);
            if (type.IsEnum) return Enum.GetValues(type).Cast<object>().First(v => !v.Equals(current));
            // Interfaces get a mock from Mock.Of<T>(), invoked by reflection for the runtime type.
            if (type.IsInterface) return typeof(Mock).GetMethod("Of", Type.EmptyTypes).MakeGenericMethod(type).Invoke(null, null);
            throw new NotSupportedException(type.Name);
        }

        [Fact]
        public void SettingsCanBeBoundLikeAControlsProperties()
        {
            var source = new Caption { Text = "Sales" };
            var properties = new FormProperties();

            // Adding the binding reads the source's Text straight away, so the caption is set
            // without any later change to the source.
            properties.DataBindings.Add("FormCaption", source, "Text");
            Assert.Equal("Sales", properties.FormCaption);
        }

        private class Caption : INotifyPropertyChanged
        {
            private string _text;

            public event PropertyChangedEventHandler PropertyChanged;

            public string Text
            {
                get => _text;
                set
                {
                    _text = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Text)));
                }
            }
        }
    }
}
