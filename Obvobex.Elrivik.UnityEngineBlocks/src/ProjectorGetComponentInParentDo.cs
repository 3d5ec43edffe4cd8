/*
 * Wraps Projector.GetComponentInParent(Type) as a visual logic block. Unity checks the projector's
 * own GameObject and then each ancestor in turn, and returns the first matching component or null.
 * In writes that component to result, copies the requested type to tOut, and fires the
 * parameterless trigger. A missing projector sets errorMessage and fires "Error" instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentInParent", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [ VisualLogicBlockDescription ( "Projector.GetComponentInParent()\r\n\r\nInput parameters:\r\n - Projector Instance (Projector)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	[System.Obsolete]
	
	public class ProjectorGetComponentInParentDo : LogicBlock
    {
		public Variable ProjectorIn;
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter (VariableType.In, typeof(System.Type), Name = "t" )]
		public Variable tIn;
		[Parameter (VariableType.Out, typeof(System.Type), Name = "t" )]
		public Variable tOut;
		[Parameter (VariableType.Out, typeof(Component), Name = "result" )]
		public Variable result;
		 
		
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
					 
					 // Unity's overloaded != also makes a destroyed projector compare equal to
					 // null, and a non-Projector input fails the as-cast.
					 bool b = (Projector1 != null);
					 
					 if (!b)
					 {
					 // Outputs other than errorMessage are not cleared on failure.
					 errorMessage.Value = "Projector Instance is NULL" ;
					 ActivateTrigger("Error");
					 
					 }
					 else
					 {
					 // An input that is not a Type throws InvalidCastException.
					 result.Value = (Projector1.GetComponentInParent((System.Type)tIn.Value)) ;
					 tOut.Value = tIn.Value;
					 ActivateTrigger();
					 
					 }
					 } } }
