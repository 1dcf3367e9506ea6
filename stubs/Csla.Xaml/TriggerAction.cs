// Stand-in for CSLA's XAML support (not served): calls a method of the DataContext when a control
// raises an event.
using System;
using System.Reflection;
using System.Windows;

namespace Csla.Xaml
{
    /// <summary>
    /// In this stub the arguments carry only MethodParameter, while CSLA's ExecuteEventArgs also
    /// carries the control that raised the event and the event's own argument.
    /// </summary>
    public class ExecuteEventArgs : EventArgs
    {
        public object MethodParameter { get; set; }
    }

    /// <summary>
    /// When TargetControl raises TriggerEvent (Click when not set), calls MethodName on the
    /// DataContext with the sender and an ExecuteEventArgs that carries MethodParameter.
    /// </summary>
    public class TriggerAction : FrameworkElement
    {
        public static readonly DependencyProperty TargetControlProperty = DependencyProperty.Register(
            "TargetControl", typeof(FrameworkElement), typeof(TriggerAction), new PropertyMetadata(OnTriggerChanged));

        public static readonly DependencyProperty TriggerEventProperty = DependencyProperty.Register(
            "TriggerEvent", typeof(string), typeof(TriggerAction), new PropertyMetadata("Click", OnTriggerChanged));

        public static readonly DependencyProperty MethodNameProperty = DependencyProperty.Register(
            "MethodName", typeof(string), typeof(TriggerAction));

        public static readonly DependencyProperty MethodParameterProperty = DependencyProperty.Register(
            "MethodParameter", typeof(object), typeof(TriggerAction));

        private object hookedControl;
        private EventInfo hookedEvent;
        private Delegate handler;

        public FrameworkElement TargetControl
        {
            get { return (FrameworkElement)GetValue(TargetControlProperty); }
            set { SetValue(TargetControlProperty, value); }
        }

        public string TriggerEvent
        {
            get { return (string)GetValue(TriggerEventProperty); }
            set { SetValue(TriggerEventProperty, value); }
        }

        public string MethodName
        {
            get { return (string)GetValue(MethodNameProperty); }
            set { SetValue(MethodNameProperty, value); }
        }

        public object MethodParameter
        {
            get { return GetValue(MethodParameterProperty); }
            set { SetValue(MethodParameterProperty, value); }
        }

        private static void OnTriggerChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((TriggerAction)d).Hook();
        }

        private void Hook()
        {
            if (hookedControl != null)
                hookedEvent.RemoveEventHandler(hookedControl, handler);
            hookedControl = TargetControl;
            if (hookedControl == null)
                return;
            hookedEvent = hookedControl.GetType().GetEvent(TriggerEvent);
            handler = Delegate.CreateDelegate(hookedEvent.EventHandlerType, this,
                typeof(TriggerAction).GetMethod("OnTriggerEvent", BindingFlags.Instance | BindingFlags.NonPublic));
            hookedEvent.AddEventHandler(hookedControl, handler);
        }

        private void OnTriggerEvent(object sender, EventArgs e)
        {
            object target = DataContext;
            if (target != null && !string.IsNullOrEmpty(MethodName))
                target.GetType().GetMethod(MethodName).Invoke(target,
                    new object[] { sender, new ExecuteEventArgs { MethodParameter = MethodParameter } });
        }
    }
}
