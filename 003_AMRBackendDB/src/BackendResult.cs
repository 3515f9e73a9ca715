/*
 * Plain carrier for the success flag and text of one backend TCP request.
 */
using System;

namespace AMR_Backend_DB
{
    public class BackendResult
    {
        public Boolean OperationResult { get; set; }
        public string ReturnMessage { get; set; }
        public string ErrorMessage { get; set; }
    }
}
