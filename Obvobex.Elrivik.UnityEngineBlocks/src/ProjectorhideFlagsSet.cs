/*
 * Assigns the hideFlags input to a Projector and then passes that same projector on through
 * ProjectorOut before firing the parameterless trigger. A null, destroyed or non-Projector input
 * instead writes "Projector is NULL" to errorMessage and fires "Error". In that case the flags are
 * left unchanged.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hideFlags", "UnityEngine/Projector", ParentName = "[Inherited] Projector Set")]
    [ VisualLogicBlockDescription ( "Sets hideFlags (HideFlags) property of Projector")]
	[System.Obsolete]
	
	public class ProjectorhideFlagsSet : LogicBlock
    {
		public Variable ProjectorIn;
		[Parameter (VariableType.In, typeof(HideFlags), Name = "hideFlags" )]
		public Variable hideFlagsIn;
		public Variable ProjectorOut;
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
					 
					 // Unity's overloaded != on the typed local also rejects a destroyed
					 // projector.
					 bool b = (Projector1 != null);
					 
					 if (!b)
					 {
					 // ProjectorOut is left as it was when this branch runs.
					 errorMessage.Value = "Projector is NULL" ;
					 ActivateTrigger("Error");
					 
					 }
					 else if (b)
					 {
					 (Projector1.hideFlags) = (HideFlags)hideFlagsIn.Value;
					 // Reached only when the unboxing cast of hideFlagsIn on the line above
					 // succeeds; a null input throws NullReferenceException there. ProjectorOut
					 // then receives the same instance that was just changed, so later blocks can
					 // keep working on it.
					 ProjectorOut.Value = Projector1;
					 ActivateTrigger();
					 
					 }
					 else
					 {
					 }
					 
					 }
					 } }
