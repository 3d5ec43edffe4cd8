/*
 * Wraps Projector.GetComponentsInChildren(Type) as a visual logic block. Unity collects every
 * matching component on the projector's GameObject and its active descendants into an array, which
 * is empty when nothing matches. In stores that array in result, copies the type to tOut, and
 * fires the parameterless trigger. A null or destroyed projector sets errorMessage and fires
 * "Error" instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [ VisualLogicBlockDescription ( "Projector.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - Projector Instance (Projector)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	[System.Obsolete]
	
	public class ProjectorGetComponentsInChildrenDo : LogicBlock
    {
		public Variable ProjectorIn;
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter (VariableType.In, typeof(System.Type), Name = "t" )]
		public Variable tIn;
		[Parameter (VariableType.Out, typeof(System.Type), Name = "t" )]
		public Variable tOut;
		[Parameter (VariableType.Out, typeof(Component[]), Name = "result" )]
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
					 
					 // A failed as-cast, a null input and a destroyed projector all make this
					 // false.
					 bool b = (Projector1 != null);
					 
					 if (!b)
					 {
					 // result and tOut are left as they were on this path.
					 errorMessage.Value = "Projector Instance is NULL" ;
					 ActivateTrigger("Error");
					 
					 }
					 else
					 {
					 // A value in tIn that is not a Type throws InvalidCastException here.
					 result.Value = (Projector1.GetComponentsInChildren((System.Type)tIn.Value)) ;
					 tOut.Value = tIn.Value;
					 ActivateTrigger();
					 
					 }
					 } } }
