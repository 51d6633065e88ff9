/* Stand-in for the ID-card reader's vendor library termb.dll: only the functions that CardReader's
 * window calls. The reader is the folder named by the environment variable TERMB_DEVICE, read at
 * each call; no such folder means no reader. Its file samid holds the reader's serial number. A file
 * card.txt means a card lies on the reader: UTF-8 key=value lines, one for each getter (name, nation,
 * sex, birthdate, address, idnum, issue, effecteddate, expireddate, passnum, visatimes, enname,
 * cnname) and type, the card type: 1 resident, 2 Hong Kong/Macau/Taiwan, 3 foreigner. photo.jpg is
 * that card's photo. Strings go out as UTF-8, cut to the caller's buffer. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#define FIELD_SIZE 512
#define PATH_SIZE 4096

enum { NAME, NATION, SEX, BIRTHDATE, ADDRESS, IDNUM, ISSUE, EFFECTED, EXPIRED, PASSNUM, VISATIMES, ENNAME, CNNAME, TYPE, KEY_COUNT };
static const char *keys[KEY_COUNT] = {"name", "nation", "sex", "birthdate", "address", "idnum", "issue",
                                      "effecteddate", "expireddate", "passnum", "visatimes", "enname", "cnname", "type"};
static char card[KEY_COUNT][FIELD_SIZE];
static int opened;
static char temp_dir[PATH_SIZE];
static char photo_path[PATH_SIZE];

/* Opens a file of the reader's folder, or gives NULL where there is no reader or no such file. */
static FILE *open_device_file(const char *name)
{
    char path[PATH_SIZE];
    const char *dir = getenv("TERMB_DEVICE");
    if (!opened || !dir)
        return NULL;
    snprintf(path, sizeof path, "%s/%s", dir, name);
    return fopen(path, "rb");
}

/* Copies value into out, at most size - 1 bytes and never half a UTF-8 character. */
static int put(char *out, int size, const char *value)
{
    int n = (int)strlen(value);
    if (size <= 0)
        return 0;
    if (n > size - 1) {
        n = size - 1;
        while (n > 0 && (value[n] & 0xC0) == 0x80)
            n--;
    }
    memcpy(out, value, n);
    out[n] = '\0';
    return 1;
}

static void chomp(char *line)
{
    line[strcspn(line, "\r\n")] = '\0';
}

static int copy_file(FILE *from, const char *to)
{
    char buffer[8192];
    size_t n;
    FILE *out = fopen(to, "wb");
    if (!out)
        return 0;
    rewind(from);
    while ((n = fread(buffer, 1, sizeof buffer, from)) > 0)
        fwrite(buffer, 1, n, out);
    return fclose(out) == 0;
}

int InitCommExt(void)
{
    struct stat st;
    const char *dir = getenv("TERMB_DEVICE");
    opened = dir && stat(dir, &st) == 0 && S_ISDIR(st.st_mode);
    return opened ? 1001 : 0;
}

int CloseComm(void)
{
    opened = 0;
    return 1;
}

int GetSAMID(char *samid)
{
    char line[FIELD_SIZE] = "";
    FILE *f = open_device_file("samid");
    if (f) {
        if (!fgets(line, sizeof line, f))
            line[0] = '\0';
        fclose(f);
    }
    chomp(line);
    put(samid, 128, line);
    return f != NULL;
}

int SetTempDir(const char *dir)
{
    return put(temp_dir, sizeof temp_dir, dir);
}

int SetPhotoJPGPathName(const char *path)
{
    return put(photo_path, sizeof photo_path, path);
}

int Authenticate(void)
{
    FILE *f = open_device_file("card.txt");
    if (f)
        fclose(f);
    return f != NULL;
}

/* Reads the card on the reader: 1, 2 or 3 by its type, 0 where no reader was opened or no card lies. */
int Read_Content(int index)
{
    char line[FIELD_SIZE * 2];
    int type;
    FILE *f = open_device_file("card.txt");
    (void)index;
    memset(card, 0, sizeof card);
    if (!f)
        return 0;
    while (fgets(line, sizeof line, f)) {
        char *value = strchr(line, '=');
        int key;
        chomp(line);
        if (!value)
            continue;
        *value++ = '\0';
        for (key = 0; key < KEY_COUNT; key++)
            if (strcmp(line, keys[key]) == 0)
                put(card[key], FIELD_SIZE, value);
    }
    fclose(f);
    type = atoi(card[TYPE]);
    return type >= 1 && type <= 3 ? type : 0;
}

#define GETTER(function, key) \
    int function(char *data, int cbData) { return put(data, cbData, card[key]); }
GETTER(getName, NAME)
GETTER(getNation, NATION)
GETTER(getSex, SEX)
GETTER(getBirthdate, BIRTHDATE)
GETTER(getAddress, ADDRESS)
GETTER(getIDNum, IDNUM)
GETTER(getIssue, ISSUE)
GETTER(getEffectedDate, EFFECTED)
GETTER(getExpiredDate, EXPIRED)
GETTER(getPassNum, PASSNUM)
GETTER(getEnName, ENNAME)
GETTER(getCnName, CNNAME)

int getVisaTimes(void)
{
    return atoi(card[VISATIMES]);
}

/* Index 105 is the card type: "1" resident, "3" Hong Kong/Macau/Taiwan, "4" foreigner. */
int GetCardInfo(int index, char *value)
{
    static const char *types[] = {"", "1", "3", "4"};
    int type = atoi(card[TYPE]);
    if (index != 105 || type < 1 || type > 3) {
        put(value, 128, "");
        return 0;
    }
    return put(value, 128, types[type]);
}

/* Writes the card's photo to the path set by SetPhotoJPGPathName and as zp.jpg in the temp folder. */
int GetBmpPhotoExt(void)
{
    char zp[PATH_SIZE];
    size_t length = strlen(temp_dir);
    int written;
    FILE *photo = card[TYPE][0] ? open_device_file("photo.jpg") : NULL;
    if (!photo)
        return 0;
    snprintf(zp, sizeof zp, "%s%szp.jpg", temp_dir, length && temp_dir[length - 1] == '/' ? "" : "/");
    written = copy_file(photo, photo_path) && copy_file(photo, zp);
    fclose(photo);
    return written;
}
