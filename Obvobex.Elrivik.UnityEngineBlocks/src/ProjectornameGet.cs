/*
 * Reads the name of a Projector into the name output and fires the parameterless trigger. For a
 * Unity component, name is the name of its GameObject. A null, destroyed or non-Projector input
 * instead sets "Projector is NULL" in errorMessage and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/Projector", ParentName = "[Inherited] Projector Get")]
    [ VisualLogicBlockDescription ( "Return name (String) property of Projector")]
	[System.Obsolete]
	
	public class ProjectornameGet : LogicBlock
    {
		public Variable ProjectorIn;
		[Parameter (VariableType.Out, typeof(string), Name = "name" )]
		public Variable nameOut;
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
					 
					 // The comparison uses Unity's overloaded operator, so destroyed projectors
					 // fail it too.
					 bool b = (Projector1 != null);
					 
					 if (!b)
					 {
					 // nameOut keeps its previous value on this branch.
					 errorMessage.Value = "Projector is NULL" ;
					 ActivateTrigger("Error");
					 
					 }
					 else if (b)
					 {
					 // Strings are immutable, so the stored name does not follow any later rename
					 // of the GameObject.
					 nameOut.Value = (Projector1.name) ;
					 ActivateTrigger();
					 
					 }
					 else
					 {
					 }
					 
					 }
					 } }
