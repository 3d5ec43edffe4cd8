/*
 * Reads the tag of a Projector into the tag output and fires the parameterless trigger. For a
 * component, tag is its GameObject's tag. A null, destroyed or non-Projector input instead sets
 * "Projector is NULL" in errorMessage and fires "Error".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("tag", "UnityEngine/Projector", ParentName = "[Inherited] Projector Get")]
    [ VisualLogicBlockDescription ( "Return tag (String) property of Projector")]
	[System.Obsolete]
	
	public class ProjectortagGet : LogicBlock
    {
		public Variable ProjectorIn;
		[Parameter (VariableType.Out, typeof(string), Name = "tag" )]
		public Variable tagOut;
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
					 
					 // Unity's overloaded != makes a destroyed projector count as null here.
					 bool b = (Projector1 != null);
					 
					 if (!b)
					 {
					 // tagOut is not written on failure and keeps its last value.
					 errorMessage.Value = "Projector is NULL" ;
					 ActivateTrigger("Error");
					 
					 }
					 else if (b)
					 {
					 // The output receives the tag string as it stands now; a later retag of the
					 // GameObject does not update it.
					 tagOut.Value = (Projector1.tag) ;
					 ActivateTrigger();
					 
					 }
					 else
					 {
					 }
					 
					 }
					 } }
