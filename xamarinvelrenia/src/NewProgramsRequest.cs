/*
 * Builds a paged query for programs under "v1/programs", filtered by a program type. The
 * constructor turns the enum into a "type" parameter and adds per_page and page. The static helper
 * runs the request synchronously and returns the list, while Execute hands the same list to a
 * callback.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
    public class NewProgramsRequest : NewGetRequest
    {
        public enum ProgramType
        {
            Map,
            Training,
            Trainer,
            Compete,
            LoseWeight,
            Video,
        }

        /// <summary>
        /// Instance field initializers run before the base constructor, so these values are already
        /// set when the constructor's switch reads them.
        /// </summary>
        private readonly String TagType = "type";
        private readonly String MapTypeTag = "map";
        private readonly String TrainingTypeTag = "training";
        private readonly String TrainerTypeTag = "trainer";
        private readonly String CompeteTypeTag = "compete";
        private readonly String LoseWeightTypeTag = "lose-weight";
        private readonly String VideoTypeTag = "video";



        public static List<NewProgramsResponse> GetProgramsSynchronously(string access_token, ProgramType filterType, int perPage = 30, int pageNumber = 1)
        {
            return new NewProgramsRequest(access_token, filterType, perPage, pageNumber).ExecuteSynchronously<List<NewProgramsResponse>>().Data;
        }

        public NewProgramsRequest(string access_token, ProgramType filterType, int perPage = 30, int pageNumber = 1)
            : base(access_token, "v1/programs")
        {
            // Example: Trainer with the default arguments gives type=trainer, per_page=30, page=1.
            // An enum value outside the named members falls to default and sends no type filter.
            switch (filterType)
            {
                case ProgramType.Map:
                    AddParameter(TagType, MapTypeTag);
                    break;
                case ProgramType.Training:
                    AddParameter(TagType, TrainingTypeTag);
                    break;
                case ProgramType.Trainer:
                    AddParameter(TagType, TrainerTypeTag);
                    break;
                case ProgramType.Compete:
                    AddParameter(TagType, CompeteTypeTag);
                    break;
                case ProgramType.LoseWeight:
                    AddParameter(TagType, LoseWeightTypeTag);
                    break;
                case ProgramType.Video:
                    AddParameter(TagType, VideoTypeTag);
                    break;
                default:
                    break;
            }
            AddParameter("per_page", perPage + "");
            AddParameter("page", pageNumber + "");
        }


        /// <summary>
        /// The request is sent even when callback is null, and its result is then dropped.
        /// </summary>
        public void Execute(Action<List<NewProgramsResponse>> callback)
        {
            this.Execute<List<NewProgramsResponse>>((response) =>
            {
                if (callback != null)
                {
                    callback(response);
                }
            });
        }
    }
}
