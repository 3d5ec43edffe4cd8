/*
 * Wraps Projector.GetComponentsInParent(Type, bool) as a visual logic block. includeInactive
 * decides whether components on inactive ancestors are included. The resulting array, empty when
 * nothing matches, goes to result. Both inputs are copied to their matching outputs before the
 * parameterless trigger fires. A null or destroyed projector sets errorMessage and fires "Error"
 * instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/Projector", ParentName = "[Inherited] Projector Do")]
    [ VisualLogicBlockDescription ( "Projector.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - Projector Instance (Projector)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	[System.Obsolete]
	
	public class ProjectorGetComponentsInParentDo1 : LogicBlock
    {
		public Variable ProjectorIn;
		[Parameter (VariableType.Out, typeof(string), Name = "Error Message" )]
		public Variable errorMessage;
		[Parameter (VariableType.In, typeof(System.Type), Name = "t" )]
		public Variable tIn;
		[Parameter (VariableType.Out, typeof(System.Type), Name = "t" )]
		public Variable tOut;
		[Parameter (VariableType.In, typeof(bool), Name = "includeInactive" )]
		public Variable includeInactiveIn;
		[Parameter (VariableType.Out, typeof(bool), Name = "includeInactive" )]
		public Variable includeInactiveOut;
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
					 
					 // Unity's overloaded != makes a destroyed projector count as null, as does a
					 // value that fails the as-cast.
					 bool b = (Projector1 != null);
					 
					 if (!b)
					 {
					 // Only errorMessage changes on failure; the three other outputs keep their
					 // old values.
					 errorMessage.Value = "Projector Instance is NULL" ;
					 ActivateTrigger("Error");
					 
					 }
					 else
					 {
					 // Unboxing includeInactiveIn throws NullReferenceException when it holds null
					 // and InvalidCastException when it holds a non-bool value. The cast of tIn
					 // throws InvalidCastException for a non-Type value. Either exception happens
					 // before result is assigned.
					 result.Value = (Projector1.GetComponentsInParent((System.Type)tIn.Value, (bool)includeInactiveIn.Value)) ;
					 tOut.Value = tIn.Value;
					 // Written after the call succeeds, so it echoes the flag that was actually
					 // used.
					 includeInactiveOut.Value = includeInactiveIn.Value;
					 ActivateTrigger();
					 
					 }
					 } } }
