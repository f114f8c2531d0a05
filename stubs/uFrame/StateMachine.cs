// Replacement for uFrame: Invert.StateMachine (state machines driven by computed boolean triggers).
using System.Collections.Generic;
using System.Linq;

namespace Invert.StateMachine
{
    /// <summary>
    /// A property whose value is the current state. The constructor calls Compose (which wires the
    /// states, transitions and triggers) and starts in StartState.
    /// </summary>
    public class StateMachine : P<State>
    {
        private readonly List<State> _states = new List<State>();

        public StateMachine(ViewModel vm, string propertyName) : base(vm, propertyName)
        {
            Compose(_states);
            Value = StartState;
        }

        public virtual State StartState { get { return null; } }

        public virtual void Compose(List<State> states) { }

        /// <summary>Makes the composed state with this Name current (used to restore a saved state).</summary>
        public void SetState(string stateName)
        {
            var s = _states.FirstOrDefault(x => x.Name == stateName);
            if (s != null) Value = s;
        }

        /// <summary>Moves to the target of the current state's transition for trigger, if it has one.</summary>
        internal void Fire(StateMachineTrigger trigger)
        {
            var t = Value?.TransitionFor(trigger);
            if (t != null) Value = t.To;
        }
    }

    public class State
    {
        private readonly Dictionary<StateMachineTrigger, StateTransition> _triggers = new Dictionary<StateMachineTrigger, StateTransition>();

        public virtual string Name { get { return GetType().Name; } }

        public StateMachine StateMachine { get; set; }

        /// <summary>While this state is current, firing trigger follows transition.</summary>
        public void AddTrigger(StateMachineTrigger trigger, StateTransition transition) { _triggers[trigger] = transition; }

        /// <summary>Switches the owning machine to the transition's target.</summary>
        protected void Transition(StateTransition transition)
        {
            if (transition != null) StateMachine.Value = transition.To;
        }

        internal StateTransition TransitionFor(StateMachineTrigger trigger)
        {
            StateTransition t;
            return _triggers.TryGetValue(trigger, out t) ? t : null;
        }
    }

    public class StateTransition
    {
        public StateTransition(string name, State from, State to) { Name = name; From = from; To = to; }
        public string Name { get; }
        public State From { get; }
        public State To { get; }
    }

    /// <summary>Fires (see StateMachine.Fire) whenever one of its computed properties is true or set true.</summary>
    public class StateMachineTrigger
    {
        private readonly StateMachine _machine;

        public StateMachineTrigger(StateMachine owner, string name) { _machine = owner; }

        /// <summary>Fires now if computed is true, and after each assignment of true.</summary>
        public void AddComputer(P<bool> computed)
        {
            computed.Listen(v => { if (v) _machine.Fire(this); });
            if (computed.Value) _machine.Fire(this);
        }
    }
}
