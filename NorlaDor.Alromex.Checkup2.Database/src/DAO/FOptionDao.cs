/*
 * Reads and writes FOPTION rows, each identified by the combination of SETUPROOM, SETUPUSER and
 * SETUPSECT and holding a SETUPVALUE. Every public operation has a synchronous and an async form
 * that call the same private query builder, so both forms send the same SQL text. The builders
 * fill placeholder tokens in a constant template with QuotedString results. Write operations first
 * pass the entity through CheckParameter, so a null entity fails before any of its properties is
 * read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class FOptionDao : IFOptionDao
    {
        public FOption Get(string room, string user, string sect)
        {
            // SingleOrDefault throws if the room, user and section triple matches more than one
            // row, and returns null when none matches.
            return QueryFactory.Get<FOption>(GetQuery(room, user, sect)).SingleOrDefault();
        }
        public async Task<FOption> GetAsync(string room, string user, string sect)
        {
            return (await QueryFactory.GetAsync<FOption>(GetQuery(room, user, sect))).SingleOrDefault();
        }

        public IEnumerable<FOption> GetAll()
        {
            return QueryFactory.Get<FOption>(GetAllQuery());
        }
        public async Task<IEnumerable<FOption>> GetAllAsync()
        {
            return await QueryFactory.GetAsync<FOption>(GetAllQuery());
        }

        public int Insert(FOption entity)
        {
            // Must run before GetInsertQuery, which reads a property of entity for every column.
            CheckParameter(entity);
            return QueryFactory.Execute(GetInsertQuery(entity));
        }
        public async Task<int> InsertAsync(FOption entity)
        {
            CheckParameter(entity);
            return await QueryFactory.ExecuteAsync(GetInsertQuery(entity));
        }

        public void Update(FOption entity)
        {
            CheckParameter(entity);
            QueryFactory.Execute(GetUpdateQuery(entity));
        }
        public async Task UpdateAsync(FOption entity)
        {
            CheckParameter(entity);
            await QueryFactory.ExecuteAsync(GetUpdateQuery(entity));
        }
        
        public void Delete(FOption entity)
        {
            CheckParameter(entity);
            QueryFactory.Execute(GetDeleteQuery(entity), "ID");
        }
        public async Task DeleteAsync(FOption entity)
        {
            CheckParameter(entity);
            await QueryFactory.ExecuteAsync(GetDeleteQuery(entity));
        }

        private static string GetQuery(string room, string user, string sect)
        {
            const string queryTemplate = @"
SELECT SETUPROOM, SETUPUSER, SETUPSECT, SETUPVALUE
FROM FOPTION
WHERE SETUPROOM = <<ROOM>>
AND SETUPUSER = <<USER>>
AND SETUPSECT = <<SECT>>;
";

            // Replace substitutes every occurrence of a token, and each token appears once in the
            // template. For room R, user U and section S, the WHERE clause ends up holding
            // QuotedString(R), QuotedString(U) and QuotedString(S).
            var query = queryTemplate
                .Replace("<<ROOM>>", DatabaseUtil.QuotedString(room))
                .Replace("<<USER>>", DatabaseUtil.QuotedString(user))
                .Replace("<<SECT>>", DatabaseUtil.QuotedString(sect));

            return query;
        }

        private static string GetAllQuery()
        {
            return @"SELECT SETUPROOM, SETUPUSER, SETUPSECT, SETUPVALUE FROM FOPTION;";
        }

        private static void CheckParameter(FOption entity)
        {
            // Only a null entity is rejected, with ArgumentNullException; an entity whose
            // properties are null passes this check.
            if (entity == null)
            {
                throw new ArgumentNullException("Invalid Parameter entity : null");
            }
        }

        private static string GetInsertQuery(FOption entity)
        {
            const string queryTemplate = @"
INSERT INTO FOPTION (SETUPROOM, SETUPUSER, SETUPSECT, SETUPVALUE)
VALUES (<<SETUPROOM>>, <<SETUPUSER>>, <<SETUPSECT>>, <<SETUPVALUE>>)
;";

            var query = queryTemplate
                .Replace("<<SETUPROOM>>", DatabaseUtil.QuotedString(entity.SetupRoom))
                .Replace("<<SETUPUSER>>", DatabaseUtil.QuotedString(entity.SetupUser))
                .Replace("<<SETUPSECT>>", DatabaseUtil.QuotedString(entity.SetupSect))
                .Replace("<<SETUPVALUE>>", DatabaseUtil.QuotedString(entity.SetupValue));

            return query;
        }

        private static string GetUpdateQuery(FOption entity)
        {
            // Only SETUPVALUE changes, and the three key columns select the row. Changing the
            // room, user or section on the entity therefore targets a different row rather than
            // renaming the existing one.
            const string queryTemplate = @"
UPDATE FOPTION
SET SETUPVALUE = <<SETUPVALUE>>
WHERE SETUPROOM = <<SETUPROOM>>
AND SETUPUSER = <<SETUPUSER>>
AND SETUPSECT = <<SETUPSECT>>
;";

            var query = queryTemplate
                .Replace("<<SETUPROOM>>", DatabaseUtil.QuotedString(entity.SetupRoom))
                .Replace("<<SETUPUSER>>", DatabaseUtil.QuotedString(entity.SetupUser))
                .Replace("<<SETUPSECT>>", DatabaseUtil.QuotedString(entity.SetupSect))
                .Replace("<<SETUPVALUE>>", DatabaseUtil.QuotedString(entity.SetupValue));

            return query;
        }

        private static string GetDeleteQuery(FOption entity)
        {
            // Rows are matched by the key triple alone; the entity's SETUPVALUE plays no part.
            const string queryTemplate = @"
DELETE FROM FOPTION
WHERE SETUPROOM = <<SETUPROOM>>
AND SETUPUSER = <<SETUPUSER>>
AND SETUPSECT = <<SETUPSECT>>
;";

            var query = queryTemplate
                .Replace("<<SETUPROOM>>", DatabaseUtil.QuotedString(entity.SetupRoom))
                .Replace("<<SETUPUSER>>", DatabaseUtil.QuotedString(entity.SetupUser))
                .Replace("<<SETUPSECT>>", DatabaseUtil.QuotedString(entity.SetupSect));

            return query;
        }
    }
}
