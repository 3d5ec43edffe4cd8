/*
 * Drives SkinnedCloth.SetEnabledFading(bool, float) from a logic graph. In() verifies the
 * instance, unboxes enabled and interpolationTime, makes the call and echoes both inputs to their
 * Out variables. It also places the instance itself in result, then fires the parameterless
 * trigger. A null, destroyed or non-SkinnedCloth instance sets errorMessage and fires Error, and
 * no call is made.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"SkinnedCloth.SetEnabledFading()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - enabled (Boolean)
 - interpolationTime (Single)

Output parameters:
 - enabled (Boolean)
 - interpolationTime (Single)
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SetEnabledFading", "UnityEngine/SkinnedCloth", ParentName = "SkinnedCloth Do")]
    public class SkinnedClothSetEnabledFadingDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(bool), Name = "enabled")]
        public Obvobex.Elrivik.Runtime.Variable enabledIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(bool), Name = "enabled")]
        public Obvobex.Elrivik.Runtime.Variable enabledOut;

        /// <summary>
        /// Must hold a boxed float. A boxed double such as 0.5 throws InvalidCastException at the
        /// unboxing cast, because unboxing needs the exact type.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable interpolationTimeIn;

        public Obvobex.Elrivik.Runtime.Variable interpolationTimeOut;

        public Obvobex.Elrivik.Runtime.Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        #region Entry trigger
		
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
        var SkinnedCloth = SkinnedClothIn.Value as SkinnedCloth;
            if (SkinnedCloth == null)
            {
                errorMessage.Value = "SkinnedCloth Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // Both arguments are unboxed before the call, so a bad value leaves the cloth
            // untouched and fires neither trigger.
            SkinnedCloth.SetEnabledFading(
             	(bool)enabledIn.Value,(float)interpolationTimeIn.Value);
            enabledOut.Value = enabledIn.Value;
			interpolationTimeOut.Value = interpolationTimeIn.Value;
            // The method returns nothing, so result carries the instance on to later blocks.
            result.Value = SkinnedCloth;
            ActivateTrigger();
			

        }

        #endregion

    }
	
}
