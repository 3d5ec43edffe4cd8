/*
 * Calls PerformOverrideClipListCleanup on an AnimatorOverrideController and passes the same
 * instance on through result, so later blocks can keep using it. A null or
 * non-AnimatorOverrideController input sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AnimatorOverrideController.PerformOverrideClipListCleanup()

Input parameters:
 - AnimatorOverrideController Instance (AnimatorOverrideController)

")]
    [VisualLogicBlock("PerformOverrideClipListCleanup", "UnityEngine/AnimatorOverrideController", ParentName = "AnimatorOverrideController Do")]
    public class AnimatorOverrideControllerPerformOverrideClipListCleanupDo : LogicBlock {
        public Variable AnimatorOverrideControllerIn;

		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Holds the input controller after the call rather than a separate return value; the
		/// call's own result is not used.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
            AnimatorOverrideController AnimatorOverrideController = AnimatorOverrideControllerIn.Value as AnimatorOverrideController;

            if(AnimatorOverrideController == null){
                this.errorMessage.Value = "AnimatorOverrideController Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // The method acts on the passed instance itself, so the object forwarded through
            // result is the one it changed.
            AnimatorOverrideController.PerformOverrideClipListCleanup();
            result.Value = AnimatorOverrideController;
            ActivateTrigger();
        }
	}
}
