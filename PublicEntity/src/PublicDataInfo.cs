using System;

namespace PublicEntity
{
    [Serializable]
    public class PublicDataInfo
    {
        private SoftAccountInfo _AccountObj;
        private string _Action;
        private object _Obj;
        private string _Query;
        private DateTime _Time;
        public SoftAccountInfo AccountObj { get { return _AccountObj; } set { _AccountObj = value; } }
        public string Action { get { return _Action; } set { _Action = value; } }
        public object Obj { get { return _Obj; } set { _Obj = value; } }
        public string Query { get { return _Query; } set { _Query = value; } }
        public DateTime Time { get { return _Time; } set { _Time = value; } }
    }
}
