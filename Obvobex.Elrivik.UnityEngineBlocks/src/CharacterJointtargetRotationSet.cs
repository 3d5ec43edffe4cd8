/*
 * Sets the targetRotation of the CharacterJoint in CharacterJointIn to the Quaternion in
 * targetRotationIn, then forwards the joint on CharacterJointOut. A null, destroyed or non-joint
 * input writes the error text, fires Error and leaves the joint as it was.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets targetRotation (Quaternion) property of CharacterJoint")]
    [VisualLogicBlock("targetRotation", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
    public class CharacterJointtargetRotationSet : LogicBlock
    {
        //parameters
        public Variable CharacterJointIn;
		/// <summary>
		/// Must hold a boxed Quaternion. Null or any other type makes the unboxing cast in In
		/// throw, and no trigger fires.
		/// </summary>
		public Variable targetRotationIn;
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
				characterjoint.targetRotation = (UnityEngine.Quaternion)targetRotationIn.Value;
				// Reached only after the rotation has been written to the joint, so blocks
				// downstream see it set.
				CharacterJointOut.Value = characterjoint;
				

				ActivateTrigger();
            }
        }
    }
}
