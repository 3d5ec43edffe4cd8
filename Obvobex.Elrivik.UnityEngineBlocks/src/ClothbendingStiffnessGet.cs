/*
 * Reads a Cloth's bendingStiffness into an output variable. If the input does not hold a usable
 * Cloth, it writes a message and fires Error; otherwise it fires the default trigger.
 */
using System;

using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// bendingStiffness property.
    /// </summary>
	[VisualLogicBlockDescription(@"Return bendingStiffness (Single) property of Cloth")]
	[VisualLogicBlock("bendingStiffness", "UnityEngine/Cloth", ParentName = "Cloth Get")]
    public class ClothbendingStiffnessGet : LogicBlock
    {
        public Variable ClothIn;

        public Variable bendingstiffnessOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// A null input and a value of any other type both become null here, so both take the
			// Error path.
			var target = ClothIn.Value as Cloth;
			var isValid = target != null;
			if (!isValid) 
			{
				// The message is set before Error fires, so blocks on that path can read it.
				errorMessage.Value = "Cloth is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isValid)
            {
                bendingstiffnessOut.Value = target.bendingStiffness;
                ActivateTrigger();
				return;
            }

			return;
		}
    }

}
