using System;

namespace Entity
{
    [Serializable]
    public class TransDownJobsInfo
    {
    }
}
