/*
 * Assigns the Vector3 in targetAngularVelocityIn to the targetAngularVelocity of the
 * CharacterJoint in CharacterJointIn, then forwards the joint on CharacterJointOut. A joint that
 * is null, destroyed or of another type sends control to Error, and neither the joint nor
 * CharacterJointOut changes.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("targetAngularVelocity", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
    [VisualLogicBlockDescription("Sets targetAngularVelocity (Vector3) property of CharacterJoint")]
    public class CharacterJointtargetAngularVelocitySet : LogicBlock
    {
        //parameters
        public Variable CharacterJointIn;
		/// <summary>
		/// Must hold a boxed Vector3. Unboxing null or any other type throws in In, so the call
		/// ends with neither trigger fired and the joint unchanged.
		/// </summary>
		public Variable targetAngularVelocityIn;
		public Variable CharacterJointOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        #region INITIALIZE
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        #endregion
        
        [EntryTrigger]
        public void In()
        {
            bool condition, obtained = true;
            
            UnityEngine.CharacterJoint characterjoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;
            
            condition = characterjoint != null ? true : false;

            if ( condition == false)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
            }
            else if (condition == obtained)
            {
                
				//function body
				characterjoint.targetAngularVelocity = (UnityEngine.Vector3)targetAngularVelocityIn.Value;
				// Set only once the assignment above has succeeded.
				CharacterJointOut.Value = characterjoint;
				

				ActivateTrigger();
            }
        }
    }
}
