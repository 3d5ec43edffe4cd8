/*
 * Assigns the JointDrive in rotationDriveIn to the rotationDrive of the CharacterJoint in
 * CharacterJointIn, then forwards the joint through CharacterJointOut. The property takes the
 * whole struct at once, so the drive is replaced as a unit. A joint input that is null, destroyed
 * or of another type goes to Error instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets rotationDrive (JointDrive) property of CharacterJoint")]
    [VisualLogicBlock("rotationDrive", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
    public class CharacterJointrotationDriveSet : LogicBlock
    {
        //parameters
        public Variable CharacterJointIn;
		/// <summary>
		/// Must hold a boxed JointDrive. Null or another type makes the cast in In throw, with no
		/// trigger fired and CharacterJointOut not written.
		/// </summary>
		public Variable rotationDriveIn;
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
				characterjoint.rotationDrive = (UnityEngine.JointDrive)rotationDriveIn.Value;
				// Reached only when the cast and assignment both succeeded.
				CharacterJointOut.Value = characterjoint;
				

				ActivateTrigger();
            }
        }
    }
}
