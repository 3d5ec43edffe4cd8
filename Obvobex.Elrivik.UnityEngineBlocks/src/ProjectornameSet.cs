/*
 * Assigns the name input to a Projector and outputs that same projector through ProjectorOut
 * before firing the parameterless trigger. Because a component's name belongs to its GameObject,
 * the rename applies to the whole object. A null, destroyed or non-Projector input writes
 * "Projector is NULL" to errorMessage and fires "Error" instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/Projector", ParentName = "[Inherited] Projector Set")]
    [ VisualLogicBlockDescription ( "Sets name (String) property of Projector")]
	[System.Obsolete]
	
	public class ProjectornameSet : LogicBlock
    {
		public Variable ProjectorIn;
		[Parameter (VariableType.In, typeof(string), Name = "name" )]
		public Variable nameIn;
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
					 
					 // Unity's overloaded != makes a destroyed projector fail this test.
					 bool b = (Projector1 != null);
					 
					 if (!b)
					 {
					 // Neither the name nor ProjectorOut changes on this path.
					 errorMessage.Value = "Projector is NULL" ;
					 ActivateTrigger("Error");
					 
					 }
					 else if (b)
					 {
					 (Projector1.name) = (string)nameIn.Value;
					 // After the rename, every component on the same GameObject reports the new
					 // name. For example, setting "Spot" here also changes the name read from its
					 // Transform. ProjectorOut passes the renamed instance on.
					 ProjectorOut.Value = Projector1;
					 ActivateTrigger();
					 
					 }
					 else
					 {
					 }
					 
					 }
					 } }
