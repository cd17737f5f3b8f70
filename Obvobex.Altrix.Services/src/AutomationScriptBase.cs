/*
 * Adapts a string or StringTokenizer event value for the subclass's Dispatch, then reports through
 * CancelExecutionChain whether Dispatch consumed every token.
 */
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;


namespace Obvobex.Altrix.Services
{
    public abstract class AutomationScriptBase : ScriptingBase
    {
        private bool cancelExecutionChain;

        public abstract void Dispatch(StringTokenizer reader); 

        public override void Execute(string eventName, object value)
        {
            this.cancelExecutionChain = false;
            // A null value returns with the flag still false, so the chain goes on, while a value
            // that is neither string nor tokenizer, or has no tokens, cancels it below.
            if (value == null) return;
            StringTokenizer st = value as StringTokenizer;
            if (st == null && value is string) st = new StringTokenizer((string)value);
            if (st == null || !st.HasElements) {
                this.cancelExecutionChain = true; 
                return; 
            }
            this.Dispatch(st);
            this.cancelExecutionChain = !st.HasElements;
        }

        public override bool CancelExecutionChain
        {
            get { return this.cancelExecutionChain; }
        }
    }
}
