using System;

namespace PublicEntity
{
    [Serializable]
    public class PublicMessageInfo
    {
        private bool _IsSuccess;
        private object _Obj;
        private string _Title;
        public bool IsSuccess { get { return _IsSuccess; } set { _IsSuccess = value; } }
        public object Obj { get { return _Obj; } set { _Obj = value; } }
        public string Title { get { return _Title; } set { _Title = value; } }
    }
}
