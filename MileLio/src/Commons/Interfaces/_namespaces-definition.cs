namespace MileLio.Commons.Interfaces {
    using MileLio.Commons;
    using MileLio.Common.BL;
    using MileLio.Entities;
    using Newtonsoft.Json;
    using MileLio.Commons.Exceptions;
    using System.Timers;
}

namespace MileLio.Commons.Utils {
    using MileLio.Entities;
}
