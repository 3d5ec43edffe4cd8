/*
 * Assigns the tag input to a Projector, which sets the tag of its GameObject, and outputs the same
 * projector through ProjectorOut before firing the parameterless trigger. A null, destroyed or
 * non-Projector input writes "Projector is NULL" to errorMessage and fires "Error" instead,
 * leaving the tag unchanged.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("tag", "UnityEngine/Projector", ParentName = "[Inherited] Projector Set")]
    [ VisualLogicBlockDescription ( "Sets tag (String) property of Projector")]
	[System.Obsolete]
	
	public class ProjectortagSet : LogicBlock
    {
		public Variable ProjectorIn;
		[Parameter (VariableType.In, typeof(string), Name = "tag" )]
		public Variable tagIn;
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
					 
					 // Unity's overloaded != also treats a destroyed projector as null.
					 bool b = (Projector1 != null);
					 
					 if (!b)
					 {
					 // ProjectorOut is not written on this branch.
					 errorMessage.Value = "Projector is NULL" ;
					 ActivateTrigger("Error");
					 
					 }
					 else if (b)
					 {
					 (Projector1.tag) = (string)tagIn.Value;
					 // Reached only when the tag assignment above succeeds. Unity throws for a tag
					 // that is not defined in the project's tag list, and in that case neither
					 // ProjectorOut nor any trigger is set.
					 ProjectorOut.Value = Projector1;
					 ActivateTrigger();
					 
					 }
					 else
					 {
					 }
					 
					 }
					 } }
