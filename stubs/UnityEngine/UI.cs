// Stand-in for the Unity engine (not the real engine): UI components and events, keeping their state.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    public class UnityEvent
    {
        List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call) { listeners.Add(call); }

        public void Invoke()
        {
            foreach (UnityAction a in listeners.ToArray()) a();
        }

        internal UnityEvent Copy()
        {
            UnityEvent copy = (UnityEvent)System.Activator.CreateInstance(GetType());
            copy.listeners.AddRange(listeners);
            return copy;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
        public Color color = Color.black;
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        public class ButtonClickedEvent : Events.UnityEvent
        {
        }
    }

    public class Slider : Behaviour
    {
        float current;
        public float minValue;
        public float maxValue = 1;

        public float value
        {
            get { return current; }
            // Unity re-clamps the value when minValue or maxValue changes; here a later change to
            // a bound leaves it as it was.
            set { current = value < minValue ? minValue : (value > maxValue ? maxValue : value); }
        }
    }

    public class Toggle : Behaviour
    {
        bool on;
        public ToggleEvent onValueChanged = new ToggleEvent();

        /// <summary>Raises onValueChanged when the value changes.</summary>
        public bool isOn
        {
            get { return on; }
            set
            {
                if (on == value) return;
                on = value;
                onValueChanged.Invoke();
            }
        }

        /// <summary>
        /// Unity's ToggleEvent passes its listeners the new bool; here they get none.
        /// </summary>
        public class ToggleEvent : Events.UnityEvent
        {
        }
    }
}
