/*
 * Drives the one-argument SkinnedCloth.SetEnabledFading(bool) from a logic graph and leaves the
 * fade duration to the method's default parameter. In() checks the instance, unboxes enabled,
 * makes the call, copies enabled to enabledOut and stores the instance in result. It then fires
 * the parameterless trigger. A null, destroyed or non-SkinnedCloth instance sets errorMessage and
 * fires Error instead.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"SkinnedCloth.SetEnabledFading()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - enabled (Boolean)

Output parameters:
 - enabled (Boolean)
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SetEnabledFading", "UnityEngine/SkinnedCloth", ParentName = "SkinnedCloth Do")]
    public class SkinnedClothSetEnabledFadingDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.In, typeof(bool), Name = "enabled")]
        public Obvobex.Elrivik.Runtime.Variable enabledIn;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(bool), Name = "enabled")]
        public Obvobex.Elrivik.Runtime.Variable enabledOut;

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
        // The as cast turns any non-SkinnedCloth input into null, so such input reaches the Error
        // branch below.
        var SkinnedCloth = SkinnedClothIn.Value as SkinnedCloth;
            if (SkinnedCloth == null)
            {
                errorMessage.Value = "SkinnedCloth Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // A null enabled value throws NullReferenceException on unboxing and a non-bool throws
            // InvalidCastException, both before the cloth is changed.
            SkinnedCloth.SetEnabledFading(
             	(bool)enabledIn.Value);
            enabledOut.Value = enabledIn.Value;
            // Passes the same instance on, since the call returns nothing.
            result.Value = SkinnedCloth;
            ActivateTrigger();
			

        }

        #endregion

    }
	
}
