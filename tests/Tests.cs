/*
 * Runs every public static method of Tests as a test against one store whose tables are created
 * once, and counts passes and failures into the exit code. Most tests write through one context
 * and check through a fresh one, so assertions see stored data rather than tracked objects.
 * SaveContact is the shared setup: it saves a contact with a new company, a rank and phones, and
 * returns the key the store assigned.
 */
using System;
using System.Data;
using System.Data.EntityClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using RolodexEF;
using RolodexEF.Stubs;
using Xunit;

// Runs each public static method below against the config's shared in-memory store; each test
// uses names of its own, so the tests don't depend on one another's rows.
public static class Tests
{
    static int Main()
    {
        EntitySchemaResources.Register();
        using (RolodexEntities context = new RolodexEntities())
        {
            context.CreateDatabase();
        }
        int passed = 0, failed = 0;
        // Only public methods are returned, so the private SaveContact helper is never run as a
        // test. Reflection gives no fixed order, so no test may rely on another having run first.
        foreach (MethodInfo test in typeof(Tests).GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.Name != "Main"))
        {
            try
            {
                // Anything a test throws arrives wrapped in TargetInvocationException, and its
                // InnerException carries the real assertion failure that is printed below.
                test.Invoke(null, null);
                passed++;
            }
            catch (TargetInvocationException e)
            {
                failed++;
                Console.WriteLine("FAIL {0}: {1}", test.Name, e.InnerException);
            }
        }
        Console.WriteLine("{0} passed, {1} failed", passed, failed);
        // A single failure makes the process exit with 1.
        return failed == 0 ? 0 : 1;
    }

    /// <summary>
    /// The contact's last name is set to the company name, and its salary is 50000. Each call adds
    /// a new company row and a new rank row, even when the names repeat. Phones get an empty fax.
    /// The id is read after SaveChanges, when the store has filled it in.
    /// </summary>
    static int SaveContact(string company, string rank, params string[] phones)
    {
        using (RolodexEntities context = new RolodexEntities())
        {
            CompanyContacts contact = CompanyContacts.CreateCompanyContacts(0, "Ann", company, 50000m);
            contact.Companies = Companies.CreateCompanies(0, company, new DateTime(2020, 1, 2));
            contact.Ranks = Ranks.CreateRanks(0, rank);
            foreach (string phone in phones)
            {
                contact.CompanyContactPhones.Add(CompanyContactPhones.CreateCompanyContactPhones(0, phone, ""));
            }
            context.AddToCompanyContacts(contact);
            context.SaveChanges();
            return contact.CompanyContactId;
        }
    }

    /// <summary>
    /// The same store is reached through the named connection string, the default constructor and
    /// an explicit EntityConnection. A user saved through the first is found exactly once through
    /// each of the other two.
    /// </summary>
    public static void Job1_OpenContextThreeWays()
    {
        string config = "name=RolodexEntities";
        using (RolodexEntities context = new RolodexEntities(config))
        {
            context.AddToUsers(Users.CreateUsers(0, "job1", "pw", "Reader"));
            context.SaveChanges();
        }
        using (RolodexEntities context = new RolodexEntities())
        {
            Assert.Single(context.Users.Where(u => u.UserName == "job1"));
        }
        using (RolodexEntities context = new RolodexEntities(new EntityConnection(config)))
        {
            Assert.Single(context.Users.Where(u => u.UserName == "job1"));
        }
    }

    public static void Job2_CompaniesGetStoreKeys()
    {
        using (RolodexEntities context = new RolodexEntities())
        {
            context.AddToCompanies(Companies.CreateCompanies(0, "Job2 Alpha", DateTime.Today));
            context.AddToCompanies(Companies.CreateCompanies(0, "Job2 Beta", DateTime.Today));
            context.SaveChanges();
        }
        using (RolodexEntities context = new RolodexEntities())
        {
            // Ordinal ordering puts "Job2 Alpha" at index 0. Both keys must be nonzero and
            // distinct, although both were created with 0.
            Companies[] companies = context.Companies.Where(c => c.CompanyName.StartsWith("Job2")).OrderBy(c => c.CompanyName).ToArray();
            Assert.Equal(new[] { "Job2 Alpha", "Job2 Beta" }, companies.Select(c => c.CompanyName));
            Assert.All(companies, c => Assert.NotEqual(0, c.CompanyId));
            Assert.NotEqual(companies[0].CompanyId, companies[1].CompanyId);
        }
    }

    public static void Job3_ContactAddedWithPhonesAndLinkedBothWays()
    {
        int id = SaveContact("Job3 Co", "Job3 Rank", "555-3001", "555-3002");
        using (RolodexEntities context = new RolodexEntities())
        {
            // Company and phones are included but the rank is not, which is why Ranks is null
            // until it is loaded explicitly.
            CompanyContacts contact = context.CompanyContacts.Include("Companies").Include("CompanyContactPhones").Single(c => c.CompanyContactId == id);
            Assert.Equal("Job3 Co", contact.Companies.CompanyName);
            // The company's collection holds this same instance, and it has only one entry because
            // SaveContact made a new company.
            Assert.Same(contact, contact.Companies.CompanyContacts.Single());
            Assert.Equal(new[] { "555-3001", "555-3002" }, contact.CompanyContactPhones.Select(p => p.PhoneNumber).OrderBy(n => n));
            Assert.All(contact.CompanyContactPhones, p => Assert.Same(contact, p.CompanyContacts));
            Assert.Null(contact.Ranks);
            contact.RanksReference.Load();
            Assert.Equal("Job3 Rank", contact.Ranks.Rank);
            // Loading the rank also fills the rank's contact collection with this contact.
            Assert.Same(contact, contact.Ranks.CompanyContacts.Single());
        }
    }

    /// <summary>
    /// A contact saved with no company or rank reads back with both navigations null, even when
    /// they are included.
    /// </summary>
    public static void Job3_ContactWithoutCompanyOrRankRoundTrips()
    {
        int id;
        using (RolodexEntities context = new RolodexEntities())
        {
            CompanyContacts contact = CompanyContacts.CreateCompanyContacts(0, "Solo", "Job3", 1m);
            context.AddToCompanyContacts(contact);
            context.SaveChanges();
            id = contact.CompanyContactId;
        }
        using (RolodexEntities context = new RolodexEntities())
        {
            CompanyContacts contact = context.CompanyContacts.Include("Companies").Include("Ranks").Single(c => c.CompanyContactId == id);
            Assert.Null(contact.Companies);
            Assert.Null(contact.Ranks);
        }
    }

    public static void Job4_MoveContactBetweenRanks()
    {
        int id = SaveContact("Job4 Co", "Job4 Junior");
        using (RolodexEntities context = new RolodexEntities())
        {
            context.AddToRanks(Ranks.CreateRanks(0, "Job4 Senior"));
            context.SaveChanges();
        }
        using (RolodexEntities context = new RolodexEntities())
        {
            // "Job4 Junior" sorts before "Job4 Senior", so ranks[0] is the junior rank holding the
            // contact that SaveContact created.
            Ranks[] ranks = context.Ranks.Include("CompanyContacts").Where(r => r.Rank.StartsWith("Job4")).OrderBy(r => r.Rank).ToArray();
            Assert.Equal(new[] { "Job4 Junior", "Job4 Senior" }, ranks.Select(r => r.Rank));
            CompanyContacts contact = ranks[0].CompanyContacts.Single();
            // Setting the reference removes the contact from the old rank's collection at once,
            // before any save.
            contact.Ranks = ranks[1];
            Assert.Empty(ranks[0].CompanyContacts);
            context.SaveChanges();
        }
        using (RolodexEntities context = new RolodexEntities())
        {
            Assert.Equal("Job4 Senior", context.CompanyContacts.Include("Ranks").Single(c => c.CompanyContactId == id).Ranks.Rank);
            Assert.Empty(context.Ranks.Include("CompanyContacts").Single(r => r.Rank == "Job4 Junior").CompanyContacts);
        }
    }

    public static void Job5_PhonesReachTheirContact()
    {
        int contactId = SaveContact("Job5 Co", "Job5 Rank");
        using (RolodexEntities context = new RolodexEntities())
        {
            CompanyContacts contact = context.CompanyContacts.Single(c => c.CompanyContactId == contactId);
            foreach (string number in new[] { "555-5001", "555-5002" })
            {
                CompanyContactPhones phone = CompanyContactPhones.CreateCompanyContactPhones(0, number, "555-5009");
                // The phone is attached first and its contact is set afterwards. Both steps go out
                // in the one SaveChanges.
                context.AddToCompanyContactPhones(phone);
                phone.CompanyContacts = contact;
            }
            context.SaveChanges();
        }
        using (RolodexEntities context = new RolodexEntities())
        {
            // The "555-500" prefix matches only the two numbers added here. The fax number
            // 555-5009 is a different column.
            CompanyContactPhones[] phones = context.CompanyContactPhones.Include("CompanyContacts").Where(p => p.PhoneNumber.StartsWith("555-500")).ToArray();
            Assert.Equal(2, phones.Length);
            Assert.All(phones, p => Assert.Equal(contactId, p.CompanyContacts.CompanyContactId));
        }
        using (RolodexEntities context = new RolodexEntities())
        {
            CompanyContactPhones phone = context.CompanyContactPhones.Single(p => p.PhoneNumber == "555-5001");
            Assert.Equal("555-5009", phone.FaxNumber);
            // Without Include, the reference reports not loaded and the navigation is null until
            // Load fetches it.
            Assert.False(phone.CompanyContactsReference.IsLoaded);
            Assert.Null(phone.CompanyContacts);
            phone.CompanyContactsReference.Load();
            Assert.True(phone.CompanyContactsReference.IsLoaded);
            Assert.Equal(contactId, phone.CompanyContacts.CompanyContactId);
        }
    }

    public static void Job6_Users()
    {
        using (RolodexEntities context = new RolodexEntities())
        {
            context.AddToUsers(Users.CreateUsers(0, "job6 admin", "s3cret", "Admin"));
            context.AddToUsers(Users.CreateUsers(0, "job6 guest", "guest", "Reader"));
            context.SaveChanges();
        }
        using (RolodexEntities context = new RolodexEntities())
        {
            Users[] users = context.Users.Where(u => u.UserName.StartsWith("job6")).OrderBy(u => u.UserName).ToArray();
            // Name, password and role are joined per user, so one comparison checks all three
            // fields of both rows. "job6 admin" sorts first.
            Assert.Equal(new[] { "job6 admin|s3cret|Admin", "job6 guest|guest|Reader" }, users.Select(u => u.UserName + "|" + u.Password + "|" + u.Role));
        }
    }

    public static void Job7_EditAndDelete()
    {
        int id = SaveContact("Job7 Co", "Job7 Rank");
        DateTime birthday = new DateTime(1980, 5, 6), added = new DateTime(2021, 3, 4);
        using (RolodexEntities context = new RolodexEntities())
        {
            // Scalar changes on the contact and on its included company are saved together, and
            // they are then compared exactly, including the decimal cents and both dates.
            CompanyContacts contact = context.CompanyContacts.Include("Companies").Single(c => c.CompanyContactId == id);
            contact.LastName = "Job7 Renamed";
            contact.BaseSalary = 61234.56m;
            contact.Birthday = birthday;
            contact.Companies.DateAdded = added;
            context.SaveChanges();
        }
        using (RolodexEntities context = new RolodexEntities())
        {
            CompanyContacts contact = context.CompanyContacts.Include("Companies").Single(c => c.CompanyContactId == id);
            Assert.Equal("Job7 Renamed", contact.LastName);
            Assert.Equal(61234.56m, contact.BaseSalary);
            Assert.Equal(birthday, contact.Birthday);
            Assert.Equal(added, contact.Companies.DateAdded);
            // After the delete is saved, a fresh query for that id returns nothing.
            context.DeleteObject(contact);
            context.SaveChanges();
        }
        using (RolodexEntities context = new RolodexEntities())
        {
            Assert.Empty(context.CompanyContacts.Where(c => c.CompanyContactId == id));
        }
    }

    public static void Job8_MistakesTheCodeChecks()
    {
        // The factory rejects a null company name with ConstraintException, while an empty fax
        // string is accepted and kept.
        Assert.Throws<ConstraintException>(() => Companies.CreateCompanies(0, null, DateTime.Today));
        Assert.Equal("", CompanyContactPhones.CreateCompanyContactPhones(0, "555-8001", "").FaxNumber);
        Companies company = Companies.CreateCompanies(0, "Job8 Co", DateTime.Today);
        using (RolodexEntities context = new RolodexEntities())
        {
            context.AddToCompanies(company);
            context.SaveChanges();
            // A rejected assignment leaves the stored name unchanged, as the next assertion
            // checks.
            Assert.Throws<ConstraintException>(() => company.CompanyName = null);
            Assert.Equal("Job8 Co", company.CompanyName);
            // Changing the key of a saved, attached company is refused.
            Assert.Throws<InvalidOperationException>(() => company.CompanyId = company.CompanyId + 1000);
            using (RolodexEntities other = new RolodexEntities())
            {
                // A company already tracked by one context cannot be added to a second one.
                Assert.Throws<InvalidOperationException>(() => other.AddToCompanies(company));
            }
        }
    }

    public static void Job9_Serialization()
    {
        int id = SaveContact("Job9 Co", "Job9 Rank", "555-9001");
        using (RolodexEntities context = new RolodexEntities())
        {
            Companies company = context.Companies.Include("CompanyContacts.CompanyContactPhones").Single(c => c.CompanyName == "Job9 Co");
            StringWriter contract = new StringWriter();
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(contract))
            {
                new DataContractSerializer(typeof(Companies)).WriteObject(writer, company);
            }
            // Splitting on the marker yields one more part than there are occurrences, so 1 means
            // the company name is written exactly once, even though each contact refers back to
            // the company. The phone number shows that the serializer followed company, then
            // contacts, then phones.
            Assert.Equal(1, contract.ToString().Split(new[] { "<CompanyName>Job9 Co<" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("555-9001", contract.ToString());

            StringWriter xml = new StringWriter();
            // XmlSerializer writes the contact's own fields only: the id and the salary 50000 from
            // SaveContact appear, but neither the company name nor any phone number does.
            new XmlSerializer(typeof(CompanyContacts)).Serialize(xml, company.CompanyContacts.Single());
            Assert.Contains("<CompanyContactId>" + id + "</CompanyContactId>", xml.ToString());
            Assert.Contains("<BaseSalary>50000</BaseSalary>", xml.ToString());
            Assert.DoesNotContain("CompanyName", xml.ToString());
            Assert.DoesNotContain("PhoneNumber", xml.ToString());
        }
    }
}
