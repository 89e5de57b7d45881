// Stand-in for DevExpress.XtraEditors.DXErrorProvider (validation rules and the provider that checks editors against them).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical }

    public enum ValidationMode { Default, Auto, Manual }

    public enum ConditionOperator { None, IsBlank, IsNotBlank }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
        public abstract bool Validate(Control control, object value);
    }

    public abstract class ValidationRule : ValidationRuleBase { }

    public class ConditionValidationRule : ValidationRule
    {
        public ConditionOperator ConditionOperator { get; set; }
        public bool CaseSensitive { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }

        public override bool Validate(Control control, object value)
        {
            // Only the blank tests work in this stub, and Value1, Value2 and CaseSensitive are
            // ignored; DevExpress also offers operators that compare the value against Value1 and
            // Value2.
            bool blank = string.IsNullOrWhiteSpace(value?.ToString());
            if (ConditionOperator == ConditionOperator.IsNotBlank) return !blank;
            if (ConditionOperator == ConditionOperator.IsBlank) return blank;
            return true;
        }
    }

    public class DXValidationProvider : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, ValidationRuleBase> _rules = new Dictionary<Control, ValidationRuleBase>();
        private readonly ErrorProvider _errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) : this() { container?.Add(this); }

        /// <summary>
        /// This stub only stores the mode, so nothing validates an editor when it loses focus, as
        /// DevExpress does in Auto mode.
        /// </summary>
        public ValidationMode ValidationMode { get; set; }

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (rule == null) _rules.Remove(control); else _rules[control] = rule;
        }

        public ValidationRuleBase GetValidationRule(Control control) => _rules.TryGetValue(control, out var r) ? r : null;

        /// <summary>Checks the control's value (an editor's EditValue, else its Text) and shows or clears the rule's error text beside it.</summary>
        public bool Validate(Control control)
        {
            if (!_rules.TryGetValue(control, out var rule)) return true;
            var editValue = control.GetType().GetProperty("EditValue");
            object value = editValue != null ? editValue.GetValue(control) : control.Text;
            bool ok = rule.Validate(control, value);
            _errors.SetError(control, ok ? "" : rule.ErrorText ?? "");
            return ok;
        }

        public bool Validate()
        {
            bool ok = true;
            foreach (var c in new List<Control>(_rules.Keys)) ok &= Validate(c);
            return ok;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
