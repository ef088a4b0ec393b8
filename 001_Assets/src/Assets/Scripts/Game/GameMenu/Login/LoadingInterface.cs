/*
 * Base loader hooks: subclasses can override LoadBegin to start work and LoadOver to report
 * completion.
 */
namespace Assets.Scripts.Game.GameMenu.Login
{
    public class LoadingInterface
    {
        public bool mIsInit;
        public bool IsInit
        {
            get { return mIsInit; }
            set { mIsInit = value; }
        }

        public virtual void LoadBegin()
        {

        }

        public virtual bool LoadOver()
        {
            // By default, loading counts as already finished.
            return true;
        }
    }
}
