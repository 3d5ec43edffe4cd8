/*
 * Reads the hideFlags value of a Projector into the hideFlags output and then fires the
 * parameterless trigger. A null input, a non-Projector input or a destroyed projector instead sets
 * "Projector is NULL" in errorMessage and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/Projector", ParentName = "[Inherited] Projector Get")]
    [ VisualLogicBlockDescription ( "Return hideFlags (HideFlags) property of Projector")]
	[System.Obsolete]
	
	public class ProjectorhideFlagsGet : LogicBlock
    {
		public Variable ProjectorIn;
		[Parameter (VariableType.Out, typeof(HideFlags), Name = "hideFlags" )]
		public Variable hideflagsOut;
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
		 
		
		/// <summary>
        /// Called when a logic block instance is being initialized and need to register triggers.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }
		[EntryTrigger()]
		public void In()
		{
					 var
					 Projector1 = 
					 ProjectorIn.Value as Projector; 
					 
					 // The local's static type is Projector, so Unity's overloaded != counts a
					 // destroyed object as null.
					 bool b = (Projector1 != null);
					 
					 if (!b)
					 {
					 // hideflagsOut is not written on this path and keeps its earlier value.
					 errorMessage.Value = "Projector is NULL" ;
					 ActivateTrigger("Error");
					 
					 }
					 else if (b)
					 {
					 // HideFlags is an enum, so the variable holds a boxed copy of the value, and
					 // later changes to the projector's flags do not update it.
					 hideflagsOut.Value = (Projector1.hideFlags) ;
					 ActivateTrigger();
					 
					 }
					 else
					 {
					 }
					 
					 }
					 } }
